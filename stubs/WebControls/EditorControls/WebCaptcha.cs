// Stands in for the captcha control: its image with refresh and audio buttons and the box the code is typed in, styled by its roles.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class WebCaptcha : ControlMain
	{
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public CaptchaClientEvents ClientEvents
		{
			get { return (CaptchaClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new CaptchaClientEvents(this, this.IsTrackingViewState);
		}

		protected override RunBot CreateRunBot()
		{
			return new CaptchaRunBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new CaptchaRenderer();
		}
	}
}
