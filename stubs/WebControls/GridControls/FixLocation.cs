// Stands in for the side of the grid a fixed column is pinned to.
namespace Infragistics.Web.UI.GridControls
{
	public enum FixLocation
	{
		Left,
		Right
	}
}
