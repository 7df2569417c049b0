// Stands in for the document library's Excel writer: the horizontal alignment of a cell.
namespace Infragistics.Documents.Excel
{
	public enum HorizontalCellAlignment
	{
		Default,
		Left,
		Center,
		Right
	}
}
