// Stands in for the document library's report writer: a row of a table.
namespace Infragistics.Documents.Reports.Report.Table
{
	/// <summary>
	/// Cells laid out left to right.
	/// </summary>
	public interface ITableRow
	{
		/// <summary>
		/// The row's height in points; 0 sizes the row to its tallest cell, with text wrapped.
		/// A set height keeps each cell to the lines that fit.
		/// </summary>
		float Height { get; set; }

		/// <summary>
		/// Adds a cell right of the cells the row already holds.
		/// </summary>
		ITableCell AddCell();
	}
}
