using System.Web.UI;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The app-styling a control is rendered with.
	/// </summary>
	public partial class WebAgent
	{
		private readonly Control styledControl;

		public WebAgent(Control control)
		{
			this.styledControl = control;
		}

		/// <summary>
		/// The request's app-styling manager; null outside a request.
		/// </summary>
		public AppStyling.AppStylingManager AppStylingManager
		{
			get { return GetRuntimeAppStylingManager(); }
		}

		/// <summary>
		/// The name of the style set the request styles controls with; empty without a manager.
		/// </summary>
		public string StyleSetNameResolved
		{
			get
			{
				AppStyling.AppStylingManager manager = this.AppStylingManager;
				return manager == null ? string.Empty : manager.StyleSetName ?? string.Empty;
			}
		}
	}
}
