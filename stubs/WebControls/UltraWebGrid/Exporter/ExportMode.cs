// Stands in for the absent web grid control: where a grid exporter sends what it makes.
namespace Infragistics.WebUI.UltraWebGrid.Exporter
{
	/// <summary>
	/// Download and InBrowser send the file as the page's response (as an attachment, or to be
	/// shown in the browser); OpenResponseStream writes it to a stream the caller gives.
	/// </summary>
	public enum ExportMode
	{
		Download,
		InBrowser,
		OpenResponseStream
	}
}
