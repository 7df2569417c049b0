// Stands in for the grid's sorting behavior: the columns the rows are sorted by.
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
	public class Sorting : GridBehavior
	{
		private SortedColumnInfoCollection _sortedColumns;

		public override string Name
		{
			get { return "Sorting"; }
		}

		/// <summary>
		/// The columns the rows are sorted by, first key first.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SortedColumnInfoCollection SortedColumns
		{
			get { return _sortedColumns ?? (_sortedColumns = new SortedColumnInfoCollection()); }
		}
	}
}
