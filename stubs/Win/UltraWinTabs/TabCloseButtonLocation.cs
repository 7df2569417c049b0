// Stands in for the WinForms control suite's TabCloseButtonLocation values.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabCloseButtonLocation
	{
		None,
		HeaderArea,
		Tab
	}
}
