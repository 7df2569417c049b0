// Stands in for the WinForms control suite's LassoSelectMode values.
namespace Infragistics.Win.UltraWinListView
{
	public enum LassoSelectMode
	{
		None,
		LeftMouseButton,
		RightMouseButton
	}
}
