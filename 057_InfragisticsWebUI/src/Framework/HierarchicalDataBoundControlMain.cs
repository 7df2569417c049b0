using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework.Data;
using DataBindingCollection = Infragistics.Web.UI.Framework.Data.DataBindingCollection;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A control whose items are bound from a data source (hierarchical, like an XmlDataSource or a
	/// SiteMapDataSource, or a list), given as DataSource or by DataSourceID. Binding replaces the
	/// items with one per record through the control's binding manager; a control bound through
	/// DataSourceID binds itself before it renders when its data is not restored from view state.
	/// </summary>
	public abstract class HierarchicalDataBoundControlMain : ControlMain
	{
		#region Members

		private const string DataSourceIDID = "DSID";
		private const string IsDataBoundID = "IsDB";

		private object _dataSource;
		private DataBindingCollection _dataBindings;
		private DataBindingManager _dataBindingManager;

		#endregion // Members

		#region Data source

		/// <summary>
		/// The data the items are bound from.
		/// </summary>
		[Browsable(false)]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override object DataSource
		{
			get { return _dataSource; }
			set
			{
				_dataSource = value;
				this.RequiresDataBinding = true;
			}
		}

		/// <summary>
		/// The ID of the data source control the items are bound from.
		/// </summary>
		[DefaultValue("")]
		[IDReferenceProperty(typeof(DataSourceControl))]
		public override string DataSourceID
		{
			get { return this.RunBot.GetValue(DataSourceIDID, string.Empty); }
			set
			{
				this.RunBot.SetValue(DataSourceIDID, value);
				this.RequiresDataBinding = true;
			}
		}

		/// <summary>
		/// The bindings that map the records' fields to the items' properties.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public virtual DataBindingCollection DataBindings
		{
			get
			{
				if (_dataBindings == null)
					_dataBindings = new DataBindingCollection();
				return _dataBindings;
			}
		}

		/// <summary>
		/// The manager making the items from the records.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected DataBindingManager DataBindingManager
		{
			get
			{
				if (_dataBindingManager == null)
					_dataBindingManager = this.CreateDataBindingManager(this);
				return _dataBindingManager;
			}
		}

		/// <summary>
		/// Makes the manager that binds the items; none by default.
		/// </summary>
		protected virtual DataBindingManager CreateDataBindingManager(WebControl control)
		{
			return null;
		}

		/// <summary>
		/// Makes an item of the control's collections.
		/// </summary>
		protected internal virtual HierarchicalUIObject CreateItem()
		{
			return null;
		}

		/// <summary>
		/// Makes the collection of the items under item (the control's own items for null).
		/// </summary>
		protected internal virtual HierarchicalObjectCollection CreateItemsCollection(HierarchicalUIObject item)
		{
			return new HierarchicalObjectCollection();
		}

		/// <summary>
		/// The data source: DataSource, or the data source control DataSourceID names; null when
		/// neither is set.
		/// </summary>
		protected object GetDataSource()
		{
			object dataSource = this.DataSource;
			if (dataSource != null)
				return dataSource;
			string id = this.DataSourceID;
			if (string.IsNullOrEmpty(id))
				return null;
			for (Control container = this.NamingContainer; container != null; container = container.NamingContainer)
			{
				Control found = container.FindControl(id);
				if (found != null)
					return found;
			}
			throw new System.Web.HttpException("The data source '" + id + "' of '" + this.ID + "' was not found.");
		}

		/// <summary>
		/// The records of the data source: a hierarchical source's root view, a data source
		/// control's default view, or the list itself.
		/// </summary>
		private IEnumerable SelectData(object dataSource)
		{
			IHierarchicalDataSource hierarchical = dataSource as IHierarchicalDataSource;
			if (hierarchical != null)
				return hierarchical.GetHierarchicalView(string.Empty).Select();
			IDataSource tabular = dataSource as IDataSource;
			if (tabular != null)
			{
				IEnumerable selected = null;
				tabular.GetView(string.Empty).Select(this.CreateDataSourceSelectArguments(), delegate(IEnumerable data) { selected = data; });
				return selected;
			}
			return DataBindingManager.ResolveDataSource(dataSource, null);
		}

		/// <summary>
		/// The arguments a data source control's view is selected with.
		/// </summary>
		protected virtual DataSourceSelectArguments CreateDataSourceSelectArguments()
		{
			return DataSourceSelectArguments.Empty;
		}

		#endregion // Data source

		#region Binding

		/// <summary>
		/// Whether the items were bound from the data source (on this request or one before).
		/// </summary>
		protected bool IsDataBound
		{
			get { return this.RunBot.GetValue(IsDataBoundID, false); }
		}

		/// <summary>
		/// Records that the items were bound.
		/// </summary>
		protected void MarkAsDataBound()
		{
			this.RunBot.SetValue(IsDataBoundID, true);
		}

		/// <summary>
		/// Removes the items before they are bound again.
		/// </summary>
		protected virtual void ClearDataItems()
		{
		}

		/// <summary>
		/// Binds the items to the data source; with no data source the items stay as they are.
		/// </summary>
		public override void DataBind()
		{
			this.OnDataBinding(EventArgs.Empty);
			this.RequiresDataBinding = false;
			object dataSource = this.GetDataSource();
			if (dataSource == null)
				return;
			this.ClearDataItems();
			this.DataBindingManager.DataBind(this.SelectData(dataSource));
			this.MarkAsDataBound();
			this.OnDataBound(EventArgs.Empty);
		}

		/// <summary>
		/// Raised once the items are bound.
		/// </summary>
		public event EventHandler DataBound;

		protected virtual void OnDataBound(EventArgs e)
		{
			if (this.DataBound != null)
				this.DataBound(this, e);
		}

		/// <summary>
		/// A control bound through DataSourceID binds on the first request, or on every request
		/// when it keeps no view state: as the page loads, before Page_Load, so that a page's own
		/// DataBind is the request's binding; else the base binds it as it pre-renders.
		/// </summary>
		protected override void OnPagePreLoad(object sender, EventArgs e)
		{
			base.OnPagePreLoad(sender, e);
			if (this.Page != null && (!this.Page.IsPostBack || !this.EnableViewState) && this.DataSourceID.Length > 0)
				this.RequiresDataBinding = true;
		}

		#endregion // Binding
	}
}
