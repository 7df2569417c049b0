// Stands in for the grid's collections of selected rows, cells and columns.
using System.Collections;

namespace Infragistics.Web.UI.GridControls
{
	public class SelectedRowCollection : CollectionBase
	{
		public void Add(GridRecord row)
		{
			this.List.Add(row);
		}

		public GridRecord this[int index]
		{
			get { return (GridRecord)this.List[index]; }
		}
	}

	public class SelectedCellCollection : CollectionBase
	{
		public void Add(object cell)
		{
			this.List.Add(cell);
		}

		public object this[int index]
		{
			get { return this.List[index]; }
		}
	}

	public class SelectedColumnCollection : CollectionBase
	{
		public void Add(GridField column)
		{
			this.List.Add(column);
		}

		public GridField this[int index]
		{
			get { return (GridField)this.List[index]; }
		}
	}
}
