// Stands in for the report engine's settings of HTML output.
namespace Allabex.Core.Repmaker
{
	/// <summary>
	/// How a report is written as HTML: the document's title, the text put before and after the
	/// report in the body, the report's width as a per cent of the window (ScalableWidth; the
	/// screen's width in pixels is kept for the caller), and whether each sheet of a report of
	/// several begins with links to the others.
	/// </summary>
	public class HtmlSettings
	{
		public string DocumentTitle { get; set; }
		public bool FirstPageCheck { get; set; }
		public int ScalableWidth { get; set; }
		public int ScreenWidth { get; set; }
		public string Body_begin { get; set; }
		public string Body_end { get; set; }
	}
}
