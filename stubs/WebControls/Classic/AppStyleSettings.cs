// Stands in for the classic web controls' app-styling settings: the style set a control takes its look from, the link to its style sheet and the classes of its roles.
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A classic control's style set (name, folder, image folder), its style sheet and class prefix
	/// (from the style info of its kind), and what it writes for them. Controls of other bases keep
	/// one of these behind their IProvideAppStyling members.
	/// </summary>
	public class AppStyleSettings
	{
		private readonly string styleInfoName;
		private string styleSetName = string.Empty;
		private string styleSetPath = string.Empty;
		private string imageDirectory = string.Empty;
		private string styleSheetFileName;
		private string stylePrefix;

		public AppStyleSettings(string styleInfoName)
		{
			this.styleInfoName = styleInfoName;
		}

		#region Properties

		public string StyleSetName
		{
			get { return this.styleSetName; }
			set { this.styleSetName = value ?? string.Empty; }
		}

		public string StyleSetPath
		{
			get { return this.styleSetPath; }
			set { this.styleSetPath = value ?? string.Empty; }
		}

		public string ImageDirectory
		{
			get { return this.imageDirectory; }
			set { this.imageDirectory = value ?? string.Empty; }
		}

		/// <summary>
		/// The style set's style sheet of the control's kind.
		/// </summary>
		public string StyleSheetFileName
		{
			get { return this.styleSheetFileName ?? StyleInfoCatalog.GetAppStyleInfo(this.styleInfoName).CssFileName; }
			set { this.styleSheetFileName = value; }
		}

		public string StylePrefix
		{
			get { return this.stylePrefix ?? StyleInfoCatalog.GetAppStyleInfo(this.styleInfoName).CssPrefix; }
			set { this.stylePrefix = value; }
		}

		public ParsedStyleCollection ParsedStyles { get; set; }

		/// <summary>
		/// The style set's folder: its path and name ("Default" where no name is given).
		/// </summary>
		public string StyleSetPathResolved
		{
			get
			{
				string name = this.styleSetName.Length == 0 ? "Default" : this.styleSetName;
				string path = this.styleSetPath.Replace('\\', '/');
				return path.Length == 0 ? name + "/" : path.TrimEnd('/') + "/" + name + "/";
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// An image of the style set (or of the image directory, where one is given).
		/// </summary>
		public string ResolveImageUrl(string url)
		{
			if (string.IsNullOrEmpty(url) || url.IndexOf('/') >= 0 || url.IndexOf(':') >= 0)
				return url;
			return (this.imageDirectory.Length > 0 ? this.imageDirectory : this.StyleSetPathResolved + "images/") + url;
		}

		/// <summary>
		/// The class of a role: the prefix, the style set name (none for the default set) and the
		/// role; empty when app styling is off (left to its default: as the site's settings say).
		/// </summary>
		public string RoleClass(DefaultableBoolean enableAppStyling, string role)
		{
			if (enableAppStyling == DefaultableBoolean.False || (enableAppStyling == DefaultableBoolean.Default && (HttpContext.Current == null || !AppStylingManager.Settings.EnableAppStyling)))
				return string.Empty;
			return this.StylePrefix + (this.styleSetName == "Default" ? string.Empty : this.styleSetName) + role;
		}

		/// <summary>
		/// With app styling on, the link to the style set's style sheet (once a request).
		/// </summary>
		public void RenderStyleSheetLink(DefaultableBoolean enableAppStyling, HtmlTextWriter writer)
		{
			if (enableAppStyling != DefaultableBoolean.True)
				return;
			string key = "IG_APP_LINK:" + this.StyleSetPathResolved + this.StyleSheetFileName;
			if (HttpContext.Current != null && HttpContext.Current.Items[key] != null)
				return;
			if (HttpContext.Current != null)
				HttpContext.Current.Items[key] = true;
			writer.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(this.StyleSetPathResolved + this.StyleSheetFileName) + "\" />");
		}

		/// <summary>
		/// Puts the role's class before the control's own class while its attributes render.
		/// </summary>
		public string WithRoleClass(DefaultableBoolean enableAppStyling, string role, string cssClass)
		{
			string css = this.RoleClass(enableAppStyling, role);
			return css.Length == 0 ? cssClass : cssClass.Length > 0 ? css + " " + cssClass : css;
		}

		#endregion Methods
	}
}
