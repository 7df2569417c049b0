// Stands in for the WinForms control suite's PopupStyle values: how a popup menu tool shows its tools.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum PopupStyle
	{
		Default,
		Menu,
		Toolbar
	}
}
