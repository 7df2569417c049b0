// Stands in for the report engine's settings of HTML output.
namespace Allabex.Core.Repmaker
{
	/// <summary>
	/// How a report is written as HTML: the document's title, the text put before and after the
	/// report in the body, the width of the report (a per cent of the window, else the screen's
	/// pixels) and whether a report of several sheets begins with links to them.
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
