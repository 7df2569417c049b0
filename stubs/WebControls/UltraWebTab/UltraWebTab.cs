// Stands in for the tab control under the namespace the site names (Infragistics.WebUI.UltraWebTab): the tab control part 060 links in, with the site's image and script settings.
namespace Infragistics.WebUI.UltraWebTab
{
	/// <summary>
	/// The tab control (see the schedule's tab control stand-in); its script and image files are
	/// kept as set, the panes render as plain HTML.
	/// </summary>
	public partial class UltraWebTab : Infragistics.WebUI.WebSchedule.UltraWebTab.UltraWebTab
	{
		public string ImageDirectory { get; set; }
		public string JavaScriptFileName { get; set; }
		public string JavaScriptFileNameCommon { get; set; }
	}
}
