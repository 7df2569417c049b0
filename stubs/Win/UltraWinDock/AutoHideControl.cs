// Stands in for the WinForms control suite's auto-hide control: where an unpinned pane flies out.
namespace Infragistics.Win.UltraWinDock
{
	public class AutoHideControl : DockManagerControl
	{
	}
}
