using System;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// The app styling manager as the designers use it: where the web site of a control being
	/// designed keeps its web.config.
	/// </summary>
	public class AppStylingManagerDesign
	{
		private WebControl _control;
		private string _webConfigPath;

		public AppStylingManagerDesign(WebControl control)
		{
			_control = control;
		}

		/// <summary>
		/// Finds the site's root folder through the designer host's web application service; an
		/// unsited control, or a host without that service, leaves the path empty.
		/// </summary>
		public void Initialize(WebControl control, bool loadStyleSets)
		{
			_control = control;
			ISite site = control == null ? null : control.Site;
			IWebApplication application = site == null ? null : (IWebApplication)site.GetService(typeof(IWebApplication));
			_webConfigPath = application == null || application.RootProjectItem == null ? string.Empty : application.RootProjectItem.PhysicalPath;
		}

		/// <summary>The folder that holds the site's web.config.</summary>
		public string WebConfigPath
		{
			get { return _webConfigPath; }
		}
	}
}
