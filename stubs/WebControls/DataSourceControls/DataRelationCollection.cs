// Stands in for the hierarchical data source's relations, found by their parent and child views.
using System.Collections.Generic;

namespace Infragistics.Web.UI.DataSourceControls
{
	public class DataRelationCollection : List<DataRelation>
	{
		/// <summary>
		/// The relation of the parent view to the child view; null when there is none.
		/// </summary>
		public DataRelation Find(string parentDataViewID, string childDataViewID)
		{
			return this.Find(delegate(DataRelation relation) { return relation.ParentDataViewID == parentDataViewID && relation.ChildDataViewID == childDataViewID; });
		}

		public void DataRelationInsert(int index, DataRelation relation)
		{
			this.Insert(index, relation);
		}
	}
}
