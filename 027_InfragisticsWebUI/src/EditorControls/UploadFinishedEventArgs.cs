using System;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The data of the WebUpload's UploadFinished event, raised when the file has been saved to its destination.
	/// </summary>
	public class UploadFinishedEventArgs : EventArgs
	{
		private readonly string _fileName;
		private readonly long _fileSize;
		private readonly string _filePath;

		public UploadFinishedEventArgs(string fileName, long fileSize, string filePath)
		{
			_fileName = fileName;
			_fileSize = fileSize;
			_filePath = filePath;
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

		/// <summary>
		/// The full path the file is saved to.
		/// </summary>
		public string FilePath
		{
			get { return _filePath; }
		}
	}
}
