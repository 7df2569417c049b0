// Stands in for the web grid exporters' export mode: how the exported file reaches the browser.
namespace Infragistics.Web.UI.GridControls
{
	public enum ExportMode
	{
		Download,
		InBrowser,
		Custom,
	}
}
