namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// What the folder tree of the TreeForm shows.
	/// </summary>
	public enum TreeType
	{
		/// <summary>
		/// The virtual directories of the local web server (its folders, where it keeps no list).
		/// </summary>
		VirtualDirectories
	}
}
