// Stands in for the hierarchical data source's data views, found by ID.
using System.Collections.Generic;

namespace Infragistics.Web.UI.DataSourceControls
{
	public class DataViewCollection : List<DataView>
	{
		/// <summary>
		/// The view with the ID; null when there is none.
		/// </summary>
		public DataView FindByID(string id)
		{
			return this.Find(delegate(DataView view) { return view.ID == id; });
		}

		public void DataViewInsert(int index, DataView view)
		{
			this.Insert(index, view);
		}
	}
}
