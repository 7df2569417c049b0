// Stands in for the WinForms control suite's DockedLocation values.
namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation
	{
		Floating,
		DockedLeft,
		DockedRight,
		DockedTop,
		DockedBottom
	}
}
