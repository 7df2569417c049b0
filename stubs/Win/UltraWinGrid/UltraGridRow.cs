// Stands in for the WinForms control suite's grid row: one item of a band's list and its cells.
namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridRow
	{
		private CellsCollection cells;

		internal UltraGridRow(UltraGridBand band, object listObject, int index)
		{
			this.Band = band;
			this.ListObject = listObject;
			this.Index = index;
		}

		public UltraGridBand Band { get; private set; }

		/// <summary>
		/// The item of the bound list this row shows.
		/// </summary>
		public object ListObject { get; private set; }

		public int Index { get; private set; }

		public CellsCollection Cells
		{
			get { return this.cells ?? (this.cells = new CellsCollection(this)); }
		}

		/// <summary>
		/// The template the row is edited in: its band's.
		/// </summary>
		public UltraGridRowEditTemplate RowEditTemplateResolved
		{
			get { return this.Band.RowEditTemplate; }
		}
	}
}
