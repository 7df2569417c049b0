// Stands in for the absent gauge control: the place on a page where the gauges' shared resources are written.
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGauge
{
	[ToolboxData("<{0}:ResourcesPlaceHolderControl runat=server></{0}:ResourcesPlaceHolderControl>")]
	public class ResourcesPlaceHolderControl : Control
	{
	}
}
