// Stands in for the captcha's bot: the style roles of its parts.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.EditorControls
{
	public class CaptchaRunBot : RunBot
	{
		public CaptchaRunBot(WebCaptcha captcha)
			: base(captcha)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[] {
				new RoleInfo("Control", 0, null, 0),
				new RoleInfo("Image", -1, null, 0),
				new RoleInfo("RefreshButton", -1, null, 0),
				new RoleInfo("AudioButton", -1, null, 0),
				new RoleInfo("Input", -1, null, 0)};
			return new AppStyleInfo("WebCaptcha", "ig_captcha.css", "igc_", roles);
		}
	}
}
