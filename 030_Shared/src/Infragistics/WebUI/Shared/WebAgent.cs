using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.AppStyling.Runtime;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Serves controls with what they share per request, and serves one control with its styles:
	/// the class names they take (from app-styling roles or from what was set on them) and the
	/// style set files the control links.
	/// </summary>
	public partial class WebAgent
	{
		#region Private Members

		private readonly Control control;
		private readonly string styleInfoName;
		private StyleContext styleContext;
		private object enableAppStylingOverride;

		#endregion Private Members

		#region Constructors

		public WebAgent()
		{
		}

		/// <summary>
		/// The agent of a control; styleInfoName names its kind in the style sets (StyleInfoNames).
		/// </summary>
		public WebAgent(Control control, string styleInfoName)
		{
			this.control = control;
			this.styleInfoName = styleInfoName;
		}

		#endregion Constructors

		#region Static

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

		#endregion Static

		#region Properties

		/// <summary>
		/// Whether the control is sited on a designer.
		/// </summary>
		public bool IsDesignMode
		{
			get { return this.control != null && this.control.Site != null && this.control.Site.DesignMode; }
		}

		/// <summary>
		/// Whether the control's styles come from the style set: as the designer last set it, else
		/// as the site's app-styling settings say inside a request (never outside one).
		/// </summary>
		public bool EnableAppStylingResolved
		{
			get
			{
				if (this.enableAppStylingOverride != null)
					return (bool)this.enableAppStylingOverride;
				if (HttpContext.Current == null)
					return false;
				return AppStyling.AppStylingManager.Settings.EnableAppStyling;
			}
		}

		/// <summary>
		/// The styles taken for the control's current rendering.
		/// </summary>
		public StyleContext StyleContext
		{
			get
			{
				if (this.styleContext == null)
					this.styleContext = new StyleContext((this.control == null ? "ig" : this.control.ClientID) + "_s");
				return this.styleContext;
			}
		}

		/// <summary>
		/// The folder of the style set the control uses: its own style set path and name when it
		/// gives them, else the site's, resolved against the application.
		/// </summary>
		public string StyleSetPathResolved
		{
			get
			{
				IProvideAppStyling styled = this.control as IProvideAppStyling;
				AppStyling.AppStylingManager settings = HttpContext.Current == null ? null : AppStyling.AppStylingManager.Settings;
				string path = styled != null && styled.StyleSetPath.Length > 0 ? styled.StyleSetPath
					: settings != null ? settings.StyleSetPath : "~/ig_res/";
				string name = styled != null && styled.StyleSetName.Length > 0 ? styled.StyleSetName
					: settings != null ? settings.StyleSetName : string.Empty;
				if (name.Length == 0)
					name = "Default";
				if (!path.EndsWith("/"))
					path += "/";
				path += name + "/";
				if (path.StartsWith("~") && HttpContext.Current != null)
					path = VirtualPathUtility.ToAbsolute(path);
				return path;
			}
		}

		/// <summary>
		/// The style set's style sheet of the control: the one it names, else "ig_" and its kind.
		/// </summary>
		private string StyleSheetUrl
		{
			get
			{
				IProvideAppStyling styled = this.control as IProvideAppStyling;
				string file = styled != null && styled.StyleSheetFileName.Length > 0 ? styled.StyleSheetFileName
					: "ig_" + this.styleInfoName.ToLowerInvariant() + ".css";
				return this.StyleSetPathResolved + file;
			}
		}

		#endregion Properties

		#region Styles

		/// <summary>
		/// Takes a style that is rendered from its own settings, with its priority.
		/// </summary>
		public void InitializeStyle(Style style, int priority)
		{
			this.StyleContext.Add(style, priority);
		}

		/// <summary>
		/// Gives a style the class of its app-styling role.
		/// </summary>
		public void InitializeStyleRole(Style style, StyleRole role)
		{
			if (style == null)
				return;
			style.DefaultClassName = role.ClassName;
			this.StyleContext.Add(style, 0);
		}

		/// <summary>
		/// Gives a style the class of the control's role with this index: the control's style
		/// prefix and the index.
		/// </summary>
		public void InitializeStyleRole(Style style, int role)
		{
			if (style == null)
				return;
			IProvideAppStyling styled = this.control as IProvideAppStyling;
			style.DefaultClassName = (styled == null ? "ig_" : styled.StylePrefix) + role;
			this.StyleContext.Add(style, role);
		}

		/// <summary>
		/// The class names a style renders with.
		/// </summary>
		public string GetStyleClassString(Style style)
		{
			return this.StyleContext.GetClassName(style);
		}

		/// <summary>
		/// Starts the styles of a new rendering.
		/// </summary>
		public void HandleAppStylingInitializeStyles()
		{
			this.styleContext = null;
		}

		/// <summary>
		/// An image of the style set.
		/// </summary>
		public string ResolveImageUrl(string url)
		{
			if (url == null || url.Length == 0 || url.IndexOf('/') >= 0 || url.IndexOf(':') >= 0)
				return url;
			return this.StyleSetPathResolved + "images/" + url;
		}

		#endregion Styles

		#region Page life cycle

		/// <summary>
		/// A control joining a page starts with the site's settings again.
		/// </summary>
		public void HandleAppStylingOnInit(Control control)
		{
			this.enableAppStylingOverride = null;
		}

		/// <summary>
		/// Links the control's style set style sheet in the page head, once per page.
		/// </summary>
		public void HandleAppStylingPreRender()
		{
			Page page = this.control == null ? null : this.control.Page;
			if (page == null || page.Header == null)
				return;
			string url = this.StyleSheetUrl;
			string key = "IG_APP_LINK:" + url;
			if (page.Items[key] != null)
				return;
			page.Items[key] = true;
			HtmlLink link = new HtmlLink();
			link.Href = url;
			link.Attributes["rel"] = "stylesheet";
			link.Attributes["type"] = "text/css";
			page.Header.Controls.Add(link);
		}

		/// <summary>
		/// On a page without a head, writes the style sheet link before the control, once per page.
		/// </summary>
		public void HandleAppStylingRender(HtmlTextWriter output)
		{
			Page page = this.control == null ? null : this.control.Page;
			if (!this.EnableAppStylingResolved || page == null || page.Header != null)
				return;
			string url = this.StyleSheetUrl;
			string key = "IG_APP_LINK:" + url;
			if (page.Items[key] != null)
				return;
			page.Items[key] = true;
			output.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\" />");
		}

		/// <summary>
		/// The writer a designer's rendering goes to: the same one here.
		/// </summary>
		public HtmlTextWriter HandleInitRender(HtmlTextWriter output)
		{
			return output;
		}

		/// <summary>
		/// Ends a designer's rendering.
		/// </summary>
		public void HandlePostRender()
		{
		}

		/// <summary>
		/// The designer changed the app-styling settings of the control.
		/// </summary>
		public void HandleDesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.enableAppStylingOverride = enableAppStyling;
			IProvideAppStyling styled = this.control as IProvideAppStyling;
			if (styled == null)
				return;
			styled.StyleSetName = styleSetName == null ? string.Empty : styleSetName;
			styled.StyleSetPath = styleSetPath == null ? string.Empty : styleSetPath;
		}

		#endregion Page life cycle
	}
}
