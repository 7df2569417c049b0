// Stands in for the tab control's enum of how its row of tabs is laid out.
namespace Infragistics.Web.UI.LayoutControls
{
	public enum TabDisplayMode
	{
		Horizontal = 0,
		Horizontal_Centered = 1,
		Horizontal_MultiRow = 2
	}
}
