// Stands in for the grid's selection settings: what a click on a cell selects, and how many.
namespace Infragistics.Web.UI.GridControls
{
	public enum CellClickAction
	{
		Cell,
		Row,
	}

	public enum SelectType
	{
		None,
		Single,
		Multiple,
	}
}
