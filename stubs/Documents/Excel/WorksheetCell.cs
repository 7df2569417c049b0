// Stands in for the document library's Excel writer: a cell of a worksheet.
namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// A cell's value (text, number, date or true/false; null for empty) and its format.
	/// </summary>
	public class WorksheetCell
	{
		private readonly int columnIndex;
		private readonly CellFormat cellFormat = new CellFormat();

		internal WorksheetCell(int columnIndex)
		{
			this.columnIndex = columnIndex;
		}

		public int ColumnIndex
		{
			get { return this.columnIndex; }
		}

		public object Value { get; set; }

		public CellFormat CellFormat
		{
			get { return this.cellFormat; }
		}
	}
}
