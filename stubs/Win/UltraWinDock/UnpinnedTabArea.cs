// Stands in for the WinForms control suite's unpinned tab area: where the tabs of unpinned panes show.
namespace Infragistics.Win.UltraWinDock
{
	public class UnpinnedTabArea : DockManagerControl
	{
	}
}
