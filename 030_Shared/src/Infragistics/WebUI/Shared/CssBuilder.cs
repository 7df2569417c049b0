using System.Web.UI;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Collects a request's style output; holds the request's app-styling manager.
	/// </summary>
	public class CssBuilder
	{
		private AppStylingManager appStylingManager;

		public CssBuilder()
		{
		}

		/// <summary>
		/// The manager, made on first use; inside a request it reads the settings then.
		/// </summary>
		internal AppStylingManager AppStylingManager
		{
			get
			{
				if (this.appStylingManager == null)
					this.appStylingManager = new AppStylingManager(null);
				return this.appStylingManager;
			}
		}

		/// <summary>
		/// The app-styling manager of the page's master page: a master page serves the same
		/// request as its page, so it is the request's manager. Null without a master page.
		/// </summary>
		public static AppStylingManager GetMasterPageAppStylingManager(Page page)
		{
			if (page == null || page.Master == null)
				return null;
			return WebAgent.GetRuntimeAppStylingManager();
		}
	}
}
