// Stands in for the hierarchical data source's hierarchy item: a record of a data view, whose children are the related records of the child views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.DataSourceControls
{
	public class WebHierarchyData : IHierarchyData
	{
		private readonly DataRecord _record;
		private readonly string _viewId;
		private readonly WebHierarchicalDataSource _ownerDataSource;

		public WebHierarchyData(DataRecord dataRecord, string viewId, WebHierarchicalDataSource ownerDataSource)
		{
			_record = dataRecord;
			_viewId = viewId;
			_ownerDataSource = ownerDataSource;
		}

		public WebHierarchicalDataSource OwnerDataSource
		{
			get { return _ownerDataSource; }
		}

		public DataRecord DataRecord
		{
			get { return _record; }
		}

		/// <summary>
		/// The relations whose parent is the item's view.
		/// </summary>
		public List<DataRelation> Relations
		{
			get { return _ownerDataSource.DataRelations.FindAll(delegate(DataRelation relation) { return relation.ParentDataViewID == _viewId; }); }
		}

		public virtual bool HasChildren
		{
			get { return this.Relations.Count > 0; }
		}

		/// <summary>
		/// The records of each child view whose child columns hold the item's parent column values.
		/// </summary>
		public virtual IHierarchicalEnumerable GetChildren()
		{
			WebHierarchicalEnumerable children = new WebHierarchicalEnumerable();
			foreach (DataRelation relation in this.Relations)
			{
				foreach (DataRecord record in _ownerDataSource.SelectRecords(relation.ChildDataViewID))
				{
					bool related = true;
					for (int i = 0; related && i < relation.ParentColumns.Length && i < relation.ChildColumns.Length; i++)
						related = object.Equals(Convert.ToString(_record[relation.ParentColumns[i]]), Convert.ToString(record[relation.ChildColumns[i]]));
					if (related)
						children.Add(new WebHierarchyData(record, relation.ChildDataViewID, _ownerDataSource));
				}
			}
			return children;
		}

		public IHierarchyData GetParent()
		{
			return null;
		}

		public object Item
		{
			get { return _record; }
		}

		public string Path
		{
			get { return _viewId; }
		}

		/// <summary>
		/// The item's view, which is the data member of its level.
		/// </summary>
		public string Type
		{
			get { return _viewId; }
		}
	}
}
