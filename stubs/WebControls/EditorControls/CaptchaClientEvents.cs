// Stands in for the captcha's client events: the handlers every control has.
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class CaptchaClientEvents : ClientEventsBase
	{
		public CaptchaClientEvents(WebControl owner, bool trackViewState)
			: base(owner, trackViewState)
		{
		}
	}
}
