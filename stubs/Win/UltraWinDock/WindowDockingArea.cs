// Stands in for the WinForms control suite's a docking area: the panel a dock area's windows sit in, docked to a side of the host.
namespace Infragistics.Win.UltraWinDock
{
	public partial class WindowDockingArea : DockManagerControl
	{
	}
}
