// Stands in for the Web.UI data layer's interface of a control bound to a data source.
using System.Web.UI;

namespace Infragistics.Web.UI.Framework.Data
{
	public interface IDataBoundControl
	{
		/// <summary>
		/// The arguments the control's data source view is selected with.
		/// </summary>
		DataSourceSelectArguments CreateDataSourceSelectArguments();
	}
}
