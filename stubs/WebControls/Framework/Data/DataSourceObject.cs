// Stands in for the Web.UI data layer's data source object: any data (a list, a table, a data set's member) offered as a data source control's view.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework.Data
{
	public class DataSourceObject : IDataSource
	{
		private object _dataSource;
		private string _dataMember;
		private readonly string _viewName;

		public DataSourceObject(object dataSource, string dataMember, string viewName)
		{
			_dataSource = dataSource;
			_dataMember = dataMember;
			_viewName = viewName ?? string.Empty;
		}

		/// <summary>
		/// The data the view selects from.
		/// </summary>
		public object DataSource
		{
			get { return _dataSource; }
			set { _dataSource = value; }
		}

		public string DataMember
		{
			get { return _dataMember; }
			set { _dataMember = value; }
		}

		/// <summary>
		/// The items of the data source (the data member's table of a data set).
		/// </summary>
		protected internal IEnumerable ResolveData(string dataMember)
		{
			return DataBindingManager.ResolveDataSource(_dataSource, string.IsNullOrEmpty(dataMember) ? _dataMember : dataMember);
		}

		public DataSourceView GetView()
		{
			return this.GetView(_dataMember);
		}

		public virtual DataSourceView GetView(string viewName)
		{
			return new DataSourceObjectView(this, viewName);
		}

		public ICollection GetViewNames()
		{
			return new string[] { _viewName };
		}

		public event EventHandler DataSourceChanged
		{
			add { }
			remove { }
		}
	}

	/// <summary>
	/// The view of a data source object: its records, selected through the data adapter.
	/// </summary>
	public class DataSourceObjectView : DataSourceView
	{
		private readonly DataSourceObject _owner;
		private readonly string _dataMember;
		private DataAdapter _adapter;

		public DataSourceObjectView(DataSourceObject owner, string viewName)
			: base(owner, viewName ?? string.Empty)
		{
			_owner = owner;
			_dataMember = viewName;
		}

		/// <summary>
		/// The adapter over the data member's items; null when the owner holds no data.
		/// </summary>
		public DataAdapter DataAdapter
		{
			get
			{
				if (_adapter == null)
				{
					IEnumerable data = _owner.ResolveData(_dataMember);
					if (data != null)
						_adapter = new DataAdapter(data);
				}
				return _adapter;
			}
		}

		protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
		{
			return this.DataAdapter == null ? new DataRecordCollection() : this.DataAdapter.Select(arguments);
		}
	}
}
