// Stands in for the WinForms control suite's NavigationPaneExpansionMode values.
namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum NavigationPaneExpansionMode
	{
		Default,
		OnButtonClick,
		OnSizeChanged,
		OnButtonClickOrSizeChanged
	}
}
