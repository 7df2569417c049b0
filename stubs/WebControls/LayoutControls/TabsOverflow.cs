// Stands in for the tab control's enum of what shows when its tabs do not fit its width.
namespace Infragistics.Web.UI.LayoutControls
{
	public enum TabsOverflow
	{
		None = 0,
		ScrollButtons = 1
	}
}
