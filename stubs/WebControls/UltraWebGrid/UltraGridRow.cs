// Stands in for the absent web grid control: a row of a band.
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A row: its cells, its child rows of the next band, and the data row it was bound from.
	/// </summary>
	public class UltraGridRow
	{
		private readonly CellsCollection cells;
		private RowsCollection rows;
		private TableItemStyle style;

		public UltraGridRow() : this(false)
		{
		}

		/// <summary>
		/// A row; bound says whether it comes from the data source rather than by hand.
		/// </summary>
		public UltraGridRow(bool bound)
		{
			this.IsBound = bound;
			this.cells = new CellsCollection(this);
		}

		public bool IsBound { get; private set; }

		public CellsCollection Cells
		{
			get { return this.cells; }
		}

		/// <summary>
		/// The child rows.
		/// </summary>
		public RowsCollection Rows
		{
			get { return this.rows ?? (this.rows = new RowsCollection(this.Band == null ? null : this.Band.Grid, this)); }
		}

		public bool HasChildRows
		{
			get { return this.rows != null && this.rows.Count > 0; }
		}

		public UltraGridBand Band { get; internal set; }

		public UltraGridRow ParentRow
		{
			get { return this.ParentCollection == null ? null : this.ParentCollection.ParentRow; }
		}

		public RowsCollection ParentCollection { get; internal set; }

		public int Index { get; internal set; }

		/// <summary>
		/// The data row the row was bound from.
		/// </summary>
		public object DataItem { get; set; }

		public bool Hidden { get; set; }

		public TableItemStyle Style
		{
			get { return this.style ?? (this.style = new TableItemStyle()); }
		}
	}
}
