// Stands in for the document library's report writer: the named paper sizes.
namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// Paper sizes by name.
	/// </summary>
	public static class PageSizes
	{
		/// <summary>
		/// US Letter, 8.5 x 11 inches.
		/// </summary>
		public static PageSize Letter
		{
			get { return new PageSize(612f, 792f); }
		}
	}
}
