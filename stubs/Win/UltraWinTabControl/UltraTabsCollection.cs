// Stands in for the WinForms control suite's tabs of a tab control.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTabsCollection : Collection<UltraTab>
	{
		private readonly UltraTabControlBase owner;

		internal UltraTabsCollection(UltraTabControlBase owner)
		{
			this.owner = owner;
		}

		public UltraTab this[string key]
		{
			get
			{
				foreach (UltraTab t in this)
					if (string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase))
						return t;
				throw new ArgumentException("No tab with key '" + key + "'.", "key");
			}
		}

		public bool Exists(string key)
		{
			foreach (UltraTab t in this)
				if (string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}

		public UltraTab Add(string key, string text)
		{
			UltraTab t = new UltraTab(key, text);
			this.Add(t);
			return t;
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab t in tabs)
				this.Add(t);
		}

		protected override void InsertItem(int index, UltraTab item)
		{
			base.InsertItem(index, item);
			item.Owner = this.owner;
			for (int i = 0; i < this.Count; i++)
				this[i].Index = i;
			this.owner.ShowTab(item);
		}
	}
}
