// Stands in for the WinForms control suite's TabCloseButtonVisibility values.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabCloseButtonVisibility
	{
		Default,
		Always,
		Never,
		WhenSelected,
		WhenSelectedOrHotTracked
	}
}
