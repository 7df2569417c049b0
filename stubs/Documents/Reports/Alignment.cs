// Stands in for the document library's report writer: the horizontal alignment of a cell's text.
namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// Where a cell's text lines stand between its left and right edges.
	/// </summary>
	public enum Alignment
	{
		Left,
		Center,
		Right
	}
}
