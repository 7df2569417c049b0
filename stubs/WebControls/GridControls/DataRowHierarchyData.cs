// Stands in for the hierarchical grid's reading of a data set: a table row whose children are its rows of the related tables.
using System.Collections;
using System.Web.UI;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// A row of a data set's table as a hierarchy item: its level is its table, its children the
	/// rows each relation of the table relates to it.
	/// </summary>
	internal class DataRowHierarchyData : IHierarchyData
	{
		private readonly System.Data.DataRowView _row;

		public DataRowHierarchyData(System.Data.DataRowView row)
		{
			_row = row;
		}

		/// <summary>
		/// The rows of a table view whose table has child relations, as hierarchy items; null for
		/// other data.
		/// </summary>
		public static IHierarchicalEnumerable Create(IEnumerable data)
		{
			System.Data.DataView view = data as System.Data.DataView;
			if (view == null || view.Table.ChildRelations.Count == 0)
				return null;
			WebHierarchicalEnumerable items = new WebHierarchicalEnumerable();
			foreach (System.Data.DataRowView row in view)
				items.Add(new DataRowHierarchyData(row));
			return items;
		}

		public bool HasChildren
		{
			get { return _row.Row.Table.ChildRelations.Count > 0; }
		}

		/// <summary>
		/// The related rows, relation by relation.
		/// </summary>
		public IHierarchicalEnumerable GetChildren()
		{
			WebHierarchicalEnumerable children = new WebHierarchicalEnumerable();
			foreach (System.Data.DataRelation relation in _row.Row.Table.ChildRelations)
				foreach (System.Data.DataRowView child in _row.CreateChildView(relation))
					children.Add(new DataRowHierarchyData(child));
			return children;
		}

		public IHierarchyData GetParent()
		{
			return null;
		}

		/// <summary>
		/// The record of the row.
		/// </summary>
		public object Item
		{
			get { return new DataRecord(_row); }
		}

		public string Path
		{
			get { return _row.Row.Table.TableName; }
		}

		/// <summary>
		/// The row's table, which is the data member of its level.
		/// </summary>
		public string Type
		{
			get { return _row.Row.Table.TableName; }
		}
	}
}
