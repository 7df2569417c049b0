using System;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The data of the WebUpload's UploadStarting event, raised when an upload begins, before the file is saved.
	/// </summary>
	public class UploadStartingEventArgs : EventArgs
	{
		private readonly string _fileName;
		private readonly long _fileSize;

		public UploadStartingEventArgs(string fileName, long fileSize)
		{
			_fileName = fileName;
			_fileSize = fileSize;
		}

		/// <summary>
		/// The name of the uploaded file.
		/// </summary>
		public string FileName
		{
			get { return _fileName; }
		}

		/// <summary>
		/// The size of the uploaded file, in bytes.
		/// </summary>
		public long FileSize
		{
			get { return _fileSize; }
		}
	}
}
