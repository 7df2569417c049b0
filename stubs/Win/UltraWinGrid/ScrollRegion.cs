// Stands in for the WinForms control suite's grid scroll region (a part of the grid that scrolls on its own).
namespace Infragistics.Win.UltraWinGrid
{
	public class ScrollRegion
	{
		private readonly ScrollRegionsCollection owner;

		internal ScrollRegion(ScrollRegionsCollection owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Splits this region in two, up to the layout's maximum.
		/// </summary>
		public ScrollRegion Split()
		{
			return this.owner.SplitRegion(this);
		}
	}
}
