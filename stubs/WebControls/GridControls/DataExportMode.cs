// Stands in for the web grid exporters' data export mode: which data is exported.
namespace Infragistics.Web.UI.GridControls
{
	public enum DataExportMode
	{
		AllDataInDataSource,
		DataInGridOnly,
	}
}
