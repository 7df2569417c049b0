// Stands in for the document library's Excel writer: a row of a worksheet.
using System.Collections.Generic;

namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// A worksheet row; cells are made as they are first asked for.
	/// </summary>
	public class WorksheetRow
	{
		private readonly int index;
		private readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();

		internal WorksheetRow(int index)
		{
			this.index = index;
		}

		public int Index
		{
			get { return this.index; }
		}

		/// <summary>
		/// The zero-based cell; made when first asked for.
		/// </summary>
		public WorksheetCell GetCell(int column)
		{
			WorksheetCell cell;
			if (!this.cells.TryGetValue(column, out cell))
				this.cells[column] = cell = new WorksheetCell(column);
			return cell;
		}

		internal IEnumerable<WorksheetCell> Cells
		{
			get { return this.cells.Values; }
		}
	}
}
