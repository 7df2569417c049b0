// Stands in for the absent web grid control: the cells of a row.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A row's cells, one per column of its band; a cell asked for past the end is made.
	/// </summary>
	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		private readonly UltraGridRow row;
		private readonly List<UltraGridCell> cells = new List<UltraGridCell>();

		internal CellsCollection(UltraGridRow row)
		{
			this.row = row;
		}

		public UltraGridCell this[int index]
		{
			get
			{
				this.Ensure(index + 1);
				return this.cells[index];
			}
		}

		/// <summary>
		/// Makes cells up to the count.
		/// </summary>
		internal void Ensure(int count)
		{
			while (this.cells.Count < count)
				this.cells.Add(new UltraGridCell(this.row, this.cells.Count));
		}

		/// <summary>
		/// The cell of the band's column with the key; null where the band has no such column.
		/// </summary>
		public UltraGridCell FromKey(string key)
		{
			UltraGridColumn column = this.row.Band == null ? null : this.row.Band.Columns.FromKey(key);
			return column == null ? null : this[column.Index];
		}

		public int Count
		{
			get { return this.cells.Count; }
		}

		public IEnumerator<UltraGridCell> GetEnumerator()
		{
			return this.cells.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
