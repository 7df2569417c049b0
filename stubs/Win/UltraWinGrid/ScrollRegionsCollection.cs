// Stands in for the WinForms control suite's grid scroll regions (of rows or of columns); there is always one.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	public class ScrollRegionsCollection
	{
		private readonly List<ScrollRegion> regions = new List<ScrollRegion>();
		private readonly Func<int> maximum;

		internal event EventHandler Changed;

		internal ScrollRegionsCollection(Func<int> maximum)
		{
			this.maximum = maximum;
			this.regions.Add(new ScrollRegion(this));
		}

		public int Count
		{
			get { return this.regions.Count; }
		}

		public ScrollRegion this[int index]
		{
			get { return this.regions[index]; }
		}

		/// <summary>
		/// Back to the single region.
		/// </summary>
		public void Clear()
		{
			this.regions.RemoveRange(1, this.regions.Count - 1);
			this.OnChanged();
		}

		internal ScrollRegion SplitRegion(ScrollRegion region)
		{
			int max = this.maximum();
			if (max > 0 && this.regions.Count >= max)
				return null;
			ScrollRegion added = new ScrollRegion(this);
			this.regions.Insert(this.regions.IndexOf(region) + 1, added);
			this.OnChanged();
			return added;
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}
