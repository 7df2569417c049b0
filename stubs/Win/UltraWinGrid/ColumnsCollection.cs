// Stands in for the WinForms control suite's columns of a grid band.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class ColumnsCollection : Collection<UltraGridColumn>
	{
		private readonly UltraGridBand band;

		internal event EventHandler Changed;

		internal ColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public UltraGridColumn this[string key]
		{
			get
			{
				foreach (UltraGridColumn c in this)
					if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
						return c;
				throw new ArgumentException("No column with key '" + key + "'.", "key");
			}
		}

		public bool Exists(string key)
		{
			foreach (UltraGridColumn c in this)
				if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}

		/// <summary>
		/// Adds an unbound column.
		/// </summary>
		public UltraGridColumn Add(string key)
		{
			return this.Add(key, key);
		}

		public UltraGridColumn Add(string key, string caption)
		{
			UltraGridColumn c = new UltraGridColumn(this.band, key, false, typeof(string), false);
			c.Header.Caption = caption;
			this.Add(c);
			return c;
		}

		internal UltraGridColumn AddBound(string key, Type dataType, bool isChaptered)
		{
			UltraGridColumn c = new UltraGridColumn(this.band, key, true, dataType, isChaptered);
			this.Add(c);
			return c;
		}

		protected override void InsertItem(int index, UltraGridColumn item)
		{
			base.InsertItem(index, item);
			item.Changed += this.OnChanged;
			this.OnChanged(this, EventArgs.Empty);
		}

		protected override void RemoveItem(int index)
		{
			this[index].Changed -= this.OnChanged;
			base.RemoveItem(index);
			this.OnChanged(this, EventArgs.Empty);
		}

		private void OnChanged(object sender, EventArgs e)
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}
