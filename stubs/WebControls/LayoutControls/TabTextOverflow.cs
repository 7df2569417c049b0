// Stands in for the tab control's enum of what a tab does with text longer than its size.
namespace Infragistics.Web.UI.LayoutControls
{
	public enum TabTextOverflow
	{
		None = 0,
		Grow = 1
	}
}
