// Stands in for the WinForms control suite's ChildPaneStyle values.
namespace Infragistics.Win.UltraWinDock
{
	public enum ChildPaneStyle
	{
		Default,
		HorizontalSplit,
		VerticalSplit,
		TabGroup,
		SlidingGroup
	}
}
