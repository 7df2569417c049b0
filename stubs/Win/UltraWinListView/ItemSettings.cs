// Stands in for the WinForms control suite's list view item settings.
namespace Infragistics.Win.UltraWinListView
{
	public partial class ItemSettings
	{
		public bool HotTracking { get; set; }

		public LassoSelectMode LassoSelectMode { get; set; }
	}
}
