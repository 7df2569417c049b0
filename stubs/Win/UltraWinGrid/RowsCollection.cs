// Stands in for the WinForms control suite's rows of a grid band.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class RowsCollection : ReadOnlyCollection<UltraGridRow>
	{
		private readonly UltraGridBand band;

		internal RowsCollection(UltraGridBand band, System.Collections.Generic.IList<UltraGridRow> rows)
			: base(rows)
		{
			this.band = band;
		}

		/// <summary>
		/// Redraws (or reloads) the rows the grid shows.
		/// </summary>
		public void Refresh(RefreshRow action)
		{
			if (this.band != null)
				this.band.OnCellChanged();
		}
	}
}
