// Stands in for the WinForms control suite's UltraListViewStyle values.
namespace Infragistics.Win.UltraWinListView
{
	public enum UltraListViewStyle
	{
		Details,
		Icons,
		List,
		Thumbnails,
		Tiles
	}
}
