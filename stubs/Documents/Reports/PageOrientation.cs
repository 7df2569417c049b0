// Stands in for the document library's report writer: the orientation of a page.
namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// Which way a page is turned.
	/// </summary>
	public enum PageOrientation
	{
		Portrait,
		Landscape
	}
}
