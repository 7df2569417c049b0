// Stands in for the WinForms control suite's bands of a grid layout.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class BandsCollection : Collection<UltraGridBand>
	{
		public UltraGridBand this[string key]
		{
			get
			{
				foreach (UltraGridBand b in this)
					if (string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase))
						return b;
				throw new ArgumentException("No band with key '" + key + "'.", "key");
			}
		}

		protected override void InsertItem(int index, UltraGridBand item)
		{
			base.InsertItem(index, item);
			for (int i = 0; i < this.Count; i++)
				this[i].Index = i;
		}
	}
}
