namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// How many files the upload lets the user choose at a time.
	/// </summary>
	public enum FileUploadMode
	{
		/// <summary>
		/// One file at a time.
		/// </summary>
		Single,

		/// <summary>
		/// Several files, uploaded side by side.
		/// </summary>
		Multiple
	}
}
