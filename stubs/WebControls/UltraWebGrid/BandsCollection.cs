// Stands in for the absent web grid control: its bands.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// The grid's bands; band n shows the rows of the data source's table n.
	/// </summary>
	public class BandsCollection : Collection<UltraGridBand>
	{
		private readonly UltraWebGrid grid;

		internal BandsCollection(UltraWebGrid grid)
		{
			this.grid = grid;
		}

		protected override void InsertItem(int index, UltraGridBand item)
		{
			base.InsertItem(index, item);
			item.Grid = this.grid;
			for (int i = 0; i < this.Count; i++)
				this[i].Index = i;
		}

		/// <summary>
		/// The band at the index, with the bands before it made where missing.
		/// </summary>
		internal UltraGridBand Ensure(int index)
		{
			while (this.Count <= index)
				this.Add(new UltraGridBand());
			return this[index];
		}
	}
}
