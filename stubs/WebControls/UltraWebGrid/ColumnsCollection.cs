// Stands in for the absent web grid control: the columns of a band.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A band's columns; each column's Index is its place here.
	/// </summary>
	public class ColumnsCollection : Collection<UltraGridColumn>
	{
		private readonly UltraGridBand band;

		internal ColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		/// <summary>
		/// The column with the key, compared without case; null where none has it.
		/// </summary>
		public UltraGridColumn FromKey(string key)
		{
			foreach (UltraGridColumn column in this)
			{
				if (string.Equals(column.Key, key, System.StringComparison.OrdinalIgnoreCase))
					return column;
			}
			return null;
		}

		protected override void InsertItem(int index, UltraGridColumn item)
		{
			base.InsertItem(index, item);
			item.Band = this.band;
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
