namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The unit the upload shows file sizes in.
	/// </summary>
	public enum SizeMetric
	{
		/// <summary>
		/// The largest unit that keeps the size at 1 or more.
		/// </summary>
		Auto,

		Bytes,

		Kilobytes,

		Megabytes,

		Gigabytes
	}
}
