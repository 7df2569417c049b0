namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The progress of one uploaded file, as the upload module records it and the status handler
	/// reports it (as JSON) to the upload widget.
	/// </summary>
	public class UploadStatus
	{
		#region Constants

		public const string Started = "Started";
		public const string Uploading = "Uploading";
		public const string Finished = "Finished";
		public const string Error = "Error";

		#endregion // Constants

		#region Constructor

		public UploadStatus(string key, string fileName, long totalSize)
		{
			this.Key = key;
			this.FileName = fileName;
			this.TotalSize = totalSize;
			this.Status = Started;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The key the widget asks for the file's progress with: the name of the posted file field.
		/// </summary>
		public string Key { get; private set; }

		/// <summary>
		/// The name of the file, without its client folder.
		/// </summary>
		public string FileName { get; private set; }

		/// <summary>
		/// The size of the file, in bytes.
		/// </summary>
		public long TotalSize { get; private set; }

		/// <summary>
		/// The bytes saved so far.
		/// </summary>
		public long BytesUploaded { get; internal set; }

		/// <summary>
		/// Started, Uploading, Finished or Error.
		/// </summary>
		public string Status { get; internal set; }

		/// <summary>
		/// Why the file was refused (extension, mimetype, size, nosuchfile); null when it was not.
		/// </summary>
		public string ErrorCode { get; private set; }

		#endregion // Properties

		#region Methods

		internal void Refuse(string errorCode)
		{
			this.Status = Error;
			this.ErrorCode = errorCode;
		}

		#endregion // Methods
	}
}
