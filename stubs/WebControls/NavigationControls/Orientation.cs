// Stands in for the data menu's group orientations.
namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// Whether a group of menu items lies in a row or a column.
	/// </summary>
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1
	}
}
