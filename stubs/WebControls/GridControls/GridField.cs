// Stands in for a grid column, as the cell value formatting event names it.
namespace Infragistics.Web.UI.GridControls
{
	public class GridField
	{
	}
}
