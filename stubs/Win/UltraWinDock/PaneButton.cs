// Stands in for the WinForms control suite's pane buttons.
namespace Infragistics.Win.UltraWinDock
{
	public enum PaneButton
	{
		Close,
		Pin,
		Maximize,
		Menu
	}
}
