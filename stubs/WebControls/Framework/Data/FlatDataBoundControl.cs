// Stands in for the Web.UI framework's flat data-bound control: binds the records of its data source (an object, a data source control, a data member of either) and keeps them for rendering.
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework.Data
{
	public abstract class FlatDataBoundControl : ControlMain, IDataBoundControl, IXPathDataNavigableObject
	{
		private object _dataSource;
		private DataRecordCollection _records;
		private DataFieldCollection _schema;

		[Browsable(false)]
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

		[DefaultValue("")]
		[IDReferenceProperty(typeof(DataSourceControl))]
		public override string DataSourceID
		{
			get { return this.RunBot.GetValue("DataSourceID", string.Empty); }
			set
			{
				this.RunBot.SetValue("DataSourceID", string.IsNullOrEmpty(value) ? null : value);
				this.RequiresDataBinding = true;
			}
		}

		/// <summary>
		/// The table (of a data set) or view (of a data source control) bound.
		/// </summary>
		[DefaultValue("")]
		public virtual string DataMember
		{
			get { return this.RunBot.GetValue("DataMember", string.Empty); }
			set { this.RunBot.SetValue("DataMember", value); }
		}

		/// <summary>
		/// The fields, separated by commas, that make a record's key.
		/// </summary>
		[DefaultValue("")]
		public virtual string DataKeyFields
		{
			get { return this.RunBot.GetValue("DataKeyFields", string.Empty); }
			set { this.RunBot.SetValue("DataKeyFields", value ?? string.Empty); }
		}

		/// <summary>
		/// The records bound last; empty before binding.
		/// </summary>
		[Browsable(false)]
		public DataRecordCollection Records
		{
			get { return _records ?? (_records = new DataRecordCollection()); }
		}

		/// <summary>
		/// The fields of the records bound last; empty before binding.
		/// </summary>
		[Browsable(false)]
		public DataFieldCollection Schema
		{
			get { return _schema ?? (_schema = new DataFieldCollection()); }
		}

		/// <summary>
		/// The data source: DataSource, or the control DataSourceID names; null when neither is set.
		/// </summary>
		public object GetDataSource()
		{
			if (_dataSource != null || string.IsNullOrEmpty(this.DataSourceID))
				return _dataSource;
			for (Control container = this.NamingContainer; container != null; container = container.NamingContainer)
			{
				Control found = container.FindControl(this.DataSourceID);
				if (found != null)
					return found;
			}
			throw new System.Web.HttpException("The data source '" + this.DataSourceID + "' of '" + this.ID + "' was not found.");
		}

		/// <summary>
		/// Removes the controls made from the templates, so that they are made again.
		/// </summary>
		public virtual void ClearTemplates()
		{
		}

		DataSourceSelectArguments IDataBoundControl.CreateDataSourceSelectArguments()
		{
			return this.CreateDataSourceSelectArguments();
		}

		protected virtual DataSourceSelectArguments CreateDataSourceSelectArguments()
		{
			return DataSourceSelectArguments.Empty;
		}

		void IXPathDataNavigableObject.Reset()
		{
			_records = null;
			_schema = null;
		}

		/// <summary>
		/// Selects the data source's records and binds them.
		/// </summary>
		protected override void PerformSelect()
		{
			this.OnDataBinding(EventArgs.Empty);
			object source = this.GetDataSource();
			IEnumerable data = null;
			IDataSource control = source as IDataSource;
			if (control != null)
				control.GetView(this.DataMember).Select(this.CreateDataSourceSelectArguments(), delegate(IEnumerable selected) { data = selected; });
			else
				data = DataBindingManager.ResolveDataSource(source, this.DataMember);
			this.RequiresDataBinding = false;
			this.PerformDataBinding(data);
			this.OnDataBound(EventArgs.Empty);
		}

		/// <summary>
		/// Keeps the records of data and their schema.
		/// </summary>
		protected virtual void PerformDataBinding(IEnumerable data)
		{
			DataAdapter adapter = new DataAdapter(data);
			_records = adapter.Select(this.CreateDataSourceSelectArguments());
			_schema = adapter.Schema;
		}
	}
}
