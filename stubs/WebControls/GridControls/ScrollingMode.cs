// Stands in for the virtual scrolling behavior's modes: rows fetched as the grid scrolls, or once the scrolling stops.
namespace Infragistics.Web.UI.GridControls
{
	public enum ScrollingMode
	{
		Virtual,
		Deferred
	}
}
