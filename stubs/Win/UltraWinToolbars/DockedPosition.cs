// Stands in for the WinForms control suite's DockedPosition values.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition
	{
		Top,
		Bottom,
		Left,
		Right,
		Floating
	}
}
