// Stands in for the grid's collections of selected rows, cells and columns.
using System.Collections;

namespace Infragistics.Web.UI.GridControls
{
	public class SelectedRowCollection : CollectionBase
	{
	}

	public class SelectedCellCollection : CollectionBase
	{
	}

	public class SelectedColumnCollection : CollectionBase
	{
	}
}
