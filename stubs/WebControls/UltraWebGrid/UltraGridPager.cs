// Stands in for the absent web grid control: its paging settings.
namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// With paging allowed, the grid binds PageSize rows of the first band, from the current page
	/// (counted from 1).
	/// </summary>
	public class UltraGridPager
	{
		public bool AllowPaging { get; set; }

		public int PageSize { get; set; } = 10;

		public int CurrentPageIndex { get; set; } = 1;

		/// <summary>
		/// The number of pages at the last binding.
		/// </summary>
		public int PageCount { get; internal set; }

		public PagerStyleMode StyleMode { get; set; }
	}
}
