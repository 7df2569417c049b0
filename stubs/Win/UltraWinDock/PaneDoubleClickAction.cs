// Stands in for the WinForms control suite's pane double click actions.
namespace Infragistics.Win.UltraWinDock
{
	public enum PaneDoubleClickAction
	{
		Default,
		None,
		ToggleDockedState,
		Maximize
	}
}
