// Stands in for the WinForms control suite's grid column groups of a band.
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class GroupsCollection : Collection<UltraGridGroup>
	{
		private readonly UltraGridBand band;

		internal GroupsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public UltraGridGroup Add(string key)
		{
			UltraGridGroup g = new UltraGridGroup(key);
			this.Add(g);
			return g;
		}

		protected override void ClearItems()
		{
			foreach (UltraGridColumn c in this.band.Columns)
				c.Group = null;
			base.ClearItems();
		}
	}
}
