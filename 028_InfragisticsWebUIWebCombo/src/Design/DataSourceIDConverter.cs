namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// Lists the IDs of the data source controls on the page, for a smart tag's DataSourceID.
	/// </summary>
	public class DataSourceIDConverter : System.Web.UI.Design.WebControls.DataSourceIDConverter
	{
	}
}
