/*
 * Names the embedded WebPanel script that WebPanelBot registers from the WebPanel assembly.
 */
namespace Infragistics.Web.UI.LayoutControls
{
	internal class WebPanelAssemblyRef
	{
		internal const string WebPanelBehavior = "Infragistics.Web.UI.LayoutControls.WebPanel.js.igWebPanel.js";
	}
}
