// Stands in for the WinForms control suite's Location values.
namespace Infragistics.Win.UltraWinDock
{
	public enum Location
	{
		Default,
		Top,
		Bottom,
		Left,
		Right
	}
}
