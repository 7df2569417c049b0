// Stands in for the web script manager that a master page holds for its AJAX controls: it renders nothing (the pages' scripts are plain includes).
using System.Web.UI;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// The page's script manager; the controls of this site need none of its script services.
	/// </summary>
	public class WebScriptManager : Control
	{
	}
}
