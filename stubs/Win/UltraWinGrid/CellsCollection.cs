// Stands in for the WinForms control suite's cells of a grid row, one per column of its band.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	public class CellsCollection
	{
		private readonly UltraGridRow row;
		private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

		internal CellsCollection(UltraGridRow row)
		{
			this.row = row;
		}

		public UltraGridCell this[string key]
		{
			get { return this[this.row.Band.Columns[key]]; }
		}

		public UltraGridCell this[int index]
		{
			get { return this[this.row.Band.Columns[index]]; }
		}

		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				UltraGridCell cell;
				if (!this.cells.TryGetValue(column, out cell))
					this.cells[column] = cell = new UltraGridCell(this.row, column);
				return cell;
			}
		}

		public int Count
		{
			get { return this.row.Band.Columns.Count; }
		}
	}
}
