using System;
using System.Collections;
using System.Web.UI;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// The design-time data of a data-bound control (its data source designer's data, or sample
	/// data) offered as a data source control: a view of it selects its records through a data
	/// adapter, whose schema gives the fields the designers make columns of. Enumerating it gives
	/// the records of its default view.
	/// </summary>
	public class DataSourceDesignerObject : DataSourceObject, IEnumerable
	{
		private readonly FlatDataBoundControlDesigner _designer;
		private readonly FlatDataBoundControl _control;

		public DataSourceDesignerObject(FlatDataBoundControlDesigner designer, object dataSource)
			: base(dataSource, null, string.Empty)
		{
			_designer = designer;
			_control = designer == null ? null : designer.Component as FlatDataBoundControl;
		}

		public DataSourceDesignerObject(FlatDataBoundControl control, object dataSource)
			: base(dataSource, null, string.Empty)
		{
			_control = control;
		}

		/// <summary>
		/// The designer the data is designed for; null for a row island's.
		/// </summary>
		public FlatDataBoundControlDesigner Designer
		{
			get { return _designer; }
		}

		/// <summary>
		/// The view of a data member of the design-time data (the control's own data member when none is named).
		/// </summary>
		public override DataSourceView GetView(string viewName)
		{
			if (string.IsNullOrEmpty(viewName) && _control != null)
				viewName = _control.DataMember;
			return new DataSourceDesignerObjectView(this, viewName);
		}

		public IEnumerator GetEnumerator()
		{
			DataSourceDesignerObjectView view = (DataSourceDesignerObjectView)this.GetView(null);
			return view.DataAdapter == null ? new DataRecordCollection().GetEnumerator() : view.DataAdapter.Select(DataSourceSelectArguments.Empty).GetEnumerator();
		}
	}

	/// <summary>
	/// A view of the design-time data: its records and their schema, through its data adapter.
	/// </summary>
	public class DataSourceDesignerObjectView : DataSourceObjectView
	{
		public DataSourceDesignerObjectView(DataSourceDesignerObject owner, string viewName)
			: base(owner, viewName)
		{
		}
	}
}
