using System.Web;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Serves controls with what they share per request.
	/// </summary>
	public partial class WebAgent
	{
		/// <summary>
		/// The request's app-styling manager, held by the CssBuilder stored in the request's
		/// "IG_APP_CSS_OUT" item; null outside a request or before one is stored.
		/// </summary>
		public static AppStyling.AppStylingManager GetRuntimeAppStylingManager()
		{
			HttpContext context = HttpContext.Current;
			CssBuilder[] builders = context == null ? null : context.Items["IG_APP_CSS_OUT"] as CssBuilder[];
			if (builders == null || builders.Length == 0 || builders[0] == null)
				return null;
			return builders[0].AppStylingManager;
		}
	}
}
