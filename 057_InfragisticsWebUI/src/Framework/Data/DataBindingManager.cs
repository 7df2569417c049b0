using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework.Data
{
	/// <summary>
	/// Binds a control to a data source: one object per record, made in the control's collection,
	/// its properties set through the control's binding, then announced to the control.
	/// </summary>
	public abstract class DataBindingManager
	{
		private readonly WebControl _control;

		private DataBindingCollection _dataBindings;

		/// <summary>
		/// The bindings the manager binds with (the designers add and remove them).
		/// </summary>
		public DataBindingCollection DataBindings
		{
			get { return _dataBindings ?? (_dataBindings = new DataBindingCollection()); }
		}

		protected DataBindingManager(WebControl control)
		{
			_control = control;
		}

		/// <summary>
		/// The control bound.
		/// </summary>
		protected WebControl Control
		{
			get { return _control; }
		}

		/// <summary>
		/// The binding used for the records.
		/// </summary>
		public abstract DataBinding GetDefaultBinding();

		/// <summary>
		/// The collection the objects of parent's records go in (the control's own for null).
		/// </summary>
		protected internal abstract IList CreateCollection(IDataObject parent);

		/// <summary>
		/// Makes an object in collection for one record.
		/// </summary>
		protected internal abstract IDataObject CreateWebObject(IList collection);

		/// <summary>
		/// Called once an object is bound to its record.
		/// </summary>
		protected internal virtual void OnItemBound(IDataObject dataObject)
		{
		}

		/// <summary>
		/// Replaces the control's objects with one per record of data.
		/// </summary>
		public virtual void DataBind(IEnumerable data)
		{
			IList collection = this.CreateCollection(null);
			collection.Clear();
			if (data == null)
				return;
			DataBinding binding = this.GetDefaultBinding();
			foreach (object record in data)
			{
				IDataObject dataObject = this.CreateWebObject(collection);
				dataObject.DataItem = record;
				if (binding != null)
					binding.Bind(dataObject, record);
				this.OnItemBound(dataObject);
			}
		}

		/// <summary>
		/// The records of a data source: a list, a list source (a table, a data set's table named by
		/// dataMember or its first) or any enumerable.
		/// </summary>
		public static IEnumerable ResolveDataSource(object dataSource, string dataMember)
		{
			DataSet dataSet = dataSource as DataSet;
			if (dataSet != null)
			{
				if (dataSet.Tables.Count == 0)
					return null;
				return (string.IsNullOrEmpty(dataMember) ? dataSet.Tables[0] : dataSet.Tables[dataMember]).DefaultView;
			}
			IListSource listSource = dataSource as IListSource;
			if (listSource != null)
				return listSource.GetList();
			return dataSource as IEnumerable;
		}
	}
}
