// Stands in for the absent web grid control: the rows of a band under one parent.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// The grid's top rows, or a row's child rows.
	/// </summary>
	public class RowsCollection : Collection<UltraGridRow>
	{
		private readonly UltraWebGrid grid;
		private readonly UltraGridRow parentRow;

		internal RowsCollection(UltraWebGrid grid, UltraGridRow parentRow)
		{
			this.grid = grid;
			this.parentRow = parentRow;
		}

		public UltraWebGrid Grid
		{
			get { return this.grid; }
		}

		public UltraGridRow ParentRow
		{
			get { return this.parentRow; }
		}

		/// <summary>
		/// The band of the rows: the first band for the top rows, the band after the parent's for
		/// child rows, until binding names it.
		/// </summary>
		public UltraGridBand Band
		{
			get
			{
				if (this.band == null && this.grid != null)
					this.band = this.grid.DisplayLayout.Bands.Ensure(this.parentRow == null ? 0 : this.parentRow.Band.Index + 1);
				return this.band;
			}
			internal set { this.band = value; }
		}
		private UltraGridBand band;

		/// <summary>
		/// Adds a row; initializeCells gives it a cell for each column of the band, fireEvent
		/// raises the grid's InitializeRow for it.
		/// </summary>
		public void Add(UltraGridRow row, bool initializeCells, bool fireEvent)
		{
			this.Add(row);
			if (initializeCells && row.Band != null)
				row.Cells.Ensure(row.Band.Columns.Count);
			if (fireEvent && this.grid != null)
				this.grid.OnInitializeRow(new RowEventArgs(row));
		}

		protected override void InsertItem(int index, UltraGridRow item)
		{
			base.InsertItem(index, item);
			item.ParentCollection = this;
			item.Band = this.Band;
			this.Renumber();
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			this.Renumber();
		}

		private void Renumber()
		{
			for (int i = 0; i < this.Count; i++)
				this[i].Index = i;
		}
	}
}
