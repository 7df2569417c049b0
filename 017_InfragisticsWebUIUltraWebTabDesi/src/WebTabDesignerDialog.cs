using Infragistics.WebUI.Design;
using System.Web.UI.Design;

namespace Infragistics.WebUI.UltraWebTab.Design
{
	/// <summary>
	/// The tab control's Quick Design dialog: the tab control's properties.
	/// </summary>
	public class WebTabDesignerDialog : QuickDesignDialog
	{
		public WebTabDesignerDialog(UltraWebTab webTab, ControlDesigner designer, string caption)
			: base(webTab, designer, caption)
		{
		}
	}
}
