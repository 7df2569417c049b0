// Stands in for the hierarchical data source control: data views over other data source controls, related by their columns into a hierarchy of records.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.DataSourceControls
{
	/// <summary>
	/// Each data view reads the records of a data source control on the page (DataSourceID, and its
	/// DataMember view); a relation makes the records of its child view the children of the records
	/// of its parent view whose parent columns hold the child columns' values. The views no relation
	/// makes children (apart from a view's relation to itself) are the roots.
	/// </summary>
	[Designer("Infragistics.Web.UI.Design.HierarchicalDataSourceDesigner, " + AssemblyRef.DESIGN)]
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class WebHierarchicalDataSource : ControlMain, IHierarchicalDataSource, IDataSource
	{
		private readonly DataViewCollection _dataViews = new DataViewCollection();
		private readonly DataRelationCollection _dataRelations = new DataRelationCollection();

		/// <summary>
		/// Gives the fields of a data view (the designer reads them from the view's data source).
		/// </summary>
		public delegate DataFieldCollection GetDataViewFieldsHandler(DataView dataView);

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataViewCollection DataViews
		{
			get { return _dataViews; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataRelationCollection DataRelations
		{
			get { return _dataRelations; }
		}

		/// <summary>
		/// The views that are no other view's child.
		/// </summary>
		public List<DataView> GetRootDataViews()
		{
			return _dataViews.FindAll(delegate(DataView view)
			{
				return !_dataRelations.Exists(delegate(DataRelation relation) { return !relation.IsSelfReferencing && relation.ChildDataViewID == view.ID; });
			});
		}

		public List<string> GetRootDataViewIDs()
		{
			return this.GetRootDataViews().ConvertAll(delegate(DataView view) { return view.ID; });
		}

		/// <summary>
		/// The child views of the view, in the order of their relations.
		/// </summary>
		public List<string> GetChildDataViewIDs(string parentDataViewID)
		{
			List<string> ids = new List<string>();
			foreach (DataRelation relation in _dataRelations)
			{
				if (relation.ParentDataViewID != parentDataViewID)
					continue;
				if (_dataViews.FindByID(relation.ChildDataViewID) == null)
					throw new InvalidOperationException(string.Format("DataView {0} cannot be found in the DataViews collection of this datasource control.", relation.ChildDataViewID));
				ids.Add(relation.ChildDataViewID);
			}
			return ids;
		}

		/// <summary>
		/// Removes the view's relation to its parent and, when no other relation makes it a child,
		/// the view with the views below it.
		/// </summary>
		public void RemoveDataViewSubTree(string dataViewID, string parentDataViewID)
		{
			DataRelation toParent = _dataRelations.Find(parentDataViewID, dataViewID);
			if (toParent != null)
				_dataRelations.Remove(toParent);
			if (toParent != null && toParent.IsSelfReferencing)
				return;
			if (_dataRelations.Exists(delegate(DataRelation relation) { return !relation.IsSelfReferencing && relation.ChildDataViewID == dataViewID; }))
				return;
			foreach (string child in this.GetChildDataViewIDs(dataViewID))
				if (child != dataViewID)
					this.RemoveDataViewSubTree(child, dataViewID);
			_dataRelations.RemoveAll(delegate(DataRelation relation) { return relation.ParentDataViewID == dataViewID; });
			_dataViews.RemoveAll(delegate(DataView view) { return view.ID == dataViewID; });
		}

		/// <summary>
		/// The schema of each root view with its child views, to maxDepth levels; the fields come
		/// from getFields.
		/// </summary>
		public List<IHierarchicalSchemaView> GetHierarchicalSchema(int maxDepth, GetDataViewFieldsHandler getFields)
		{
			List<IHierarchicalSchemaView> views = new List<IHierarchicalSchemaView>();
			foreach (DataView view in this.GetRootDataViews())
				views.Add(this.CreateSchemaView(view, false, maxDepth, getFields));
			return views;
		}

		private IHierarchicalSchemaView CreateSchemaView(DataView view, bool selfReference, int depth, GetDataViewFieldsHandler getFields)
		{
			SchemaView schema = new SchemaView(view.ID, getFields(view), selfReference);
			if (depth > 1 && !selfReference)
				foreach (DataRelation relation in _dataRelations.FindAll(delegate(DataRelation r) { return r.ParentDataViewID == view.ID; }))
					schema.ChildViews.Add(this.CreateSchemaView(_dataViews.FindByID(relation.ChildDataViewID), relation.IsSelfReferencing, depth - 1, getFields));
			return schema;
		}

		/// <summary>
		/// The records of a view: its data source control's view selected.
		/// </summary>
		protected internal DataRecordCollection SelectRecords(string dataViewID)
		{
			DataView view = _dataViews.FindByID(dataViewID);
			if (view == null)
				throw new InvalidOperationException(string.Format("DataView {0} cannot be found in the DataViews collection of this datasource control.", dataViewID));
			IDataSource source = this.FindDataSource(view.DataSourceID);
			IEnumerable data = null;
			source.GetView(view.DataMember).Select(DataSourceSelectArguments.Empty, delegate(IEnumerable selected) { data = selected; });
			return new DataAdapter(data).Select(DataSourceSelectArguments.Empty);
		}

		private IDataSource FindDataSource(string id)
		{
			for (Control container = this.NamingContainer ?? this.Page; container != null; container = container.NamingContainer)
			{
				IDataSource found = container.FindControl(id) as IDataSource;
				if (found != null)
					return found;
			}
			throw new InvalidOperationException("The data source '" + id + "' of '" + this.ID + "' was not found.");
		}

		/// <summary>
		/// The records of the root views (of the view the path names), as hierarchy items.
		/// </summary>
		internal WebHierarchicalEnumerable SelectHierarchy(string path)
		{
			WebHierarchicalEnumerable items = new WebHierarchicalEnumerable();
			List<DataView> views = string.IsNullOrEmpty(path) ? this.GetRootDataViews() : new List<DataView> { _dataViews.FindByID(path) };
			foreach (DataView view in views)
				foreach (DataRecord record in this.SelectRecords(view.ID))
					items.Add(new WebHierarchyData(record, view.ID, this));
			return items;
		}

		HierarchicalDataSourceView IHierarchicalDataSource.GetHierarchicalView(string viewPath)
		{
			return new WebHierarchicalDataSourceView(this, viewPath);
		}

		DataSourceView IDataSource.GetView(string viewName)
		{
			return new WebHierarchicalFlatDataSourceView(this, viewName);
		}

		ICollection IDataSource.GetViewNames()
		{
			return _dataViews.ConvertAll(delegate(DataView view) { return view.ID; });
		}

		event EventHandler IHierarchicalDataSource.DataSourceChanged
		{
			add { }
			remove { }
		}

		event EventHandler IDataSource.DataSourceChanged
		{
			add { }
			remove { }
		}

		protected override RunBot CreateRunBot()
		{
			return new RunBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new ElementRenderer();
		}

		/// <summary>
		/// A data source renders nothing.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
		}

		/// <summary>
		/// The schema of one level.
		/// </summary>
		private class SchemaView : IHierarchicalSchemaView
		{
			private readonly string _dataMember;
			private readonly DataFieldCollection _fields;
			private readonly bool _isSelfReference;
			private readonly List<IHierarchicalSchemaView> _childViews = new List<IHierarchicalSchemaView>();

			public SchemaView(string dataMember, DataFieldCollection fields, bool isSelfReference)
			{
				_dataMember = dataMember;
				_fields = fields ?? new DataFieldCollection();
				_isSelfReference = isSelfReference;
			}

			public string DataMember
			{
				get { return _dataMember; }
			}

			public DataFieldCollection Fields
			{
				get { return _fields; }
			}

			public DataField[] PrimaryKey
			{
				get { return _fields.FindAll(delegate(DataField f) { return f.IsPrimaryKey; }).ToArray(); }
			}

			public bool IsSelfReference
			{
				get { return _isSelfReference; }
			}

			public List<IHierarchicalSchemaView> ChildViews
			{
				get { return _childViews; }
			}
		}
	}

	/// <summary>
	/// The hierarchical view of the data source: the records of its root views (or of the view
	/// the path names) with their children.
	/// </summary>
	public class WebHierarchicalDataSourceView : HierarchicalDataSourceView
	{
		private readonly WebHierarchicalDataSource _owner;
		private readonly string _path;

		public WebHierarchicalDataSourceView(WebHierarchicalDataSource owner, string path)
		{
			_owner = owner;
			_path = path;
		}

		public override IHierarchicalEnumerable Select()
		{
			return _owner.SelectHierarchy(_path);
		}
	}

	/// <summary>
	/// The flat view of the data source: the records of the view named (else of the first root view).
	/// </summary>
	public class WebHierarchicalFlatDataSourceView : DataSourceView
	{
		private readonly WebHierarchicalDataSource _owner;
		private readonly string _viewName;

		public WebHierarchicalFlatDataSourceView(WebHierarchicalDataSource owner, string viewName)
			: base(owner, viewName ?? string.Empty)
		{
			_owner = owner;
			_viewName = viewName;
		}

		/// <summary>
		/// The records selected.
		/// </summary>
		public IEnumerable Select(DataSourceSelectArguments arguments)
		{
			return this.ExecuteSelect(arguments);
		}

		protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
		{
			string id = string.IsNullOrEmpty(_viewName) || _owner.DataViews.FindByID(_viewName) == null ? null : _viewName;
			if (id == null)
			{
				List<DataView> roots = _owner.GetRootDataViews();
				if (roots.Count == 0)
					return new DataRecordCollection();
				id = roots[0].ID;
			}
			return _owner.SelectRecords(id);
		}
	}
}
