namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// Base of the designers of the classic data-bound controls: the framework's data-bound
	/// designer (data source, design-time data, binding) under this namespace.
	/// </summary>
	public class DataBoundControlDesigner : System.Web.UI.Design.WebControls.DataBoundControlDesigner
	{
	}
}
