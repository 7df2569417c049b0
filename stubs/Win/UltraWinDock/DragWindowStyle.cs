// Stands in for the WinForms control suite's DragWindowStyle values.
namespace Infragistics.Win.UltraWinDock
{
	public enum DragWindowStyle
	{
		Default,
		Outline,
		Layered,
		LayeredWindowWithIndicators,
		LayeredWindowWhenPossible
	}
}
