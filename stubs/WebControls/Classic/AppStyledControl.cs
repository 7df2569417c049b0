// Stands in for the classic web controls' common base: app-styling settings, the style set's style sheet link, role classes and element rendering.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A classic control that takes its look from a style set: it links the style set's style sheet
	/// of its kind and gives its parts the classes of their roles (prefix, style set name, role).
	/// </summary>
	public abstract class AppStyledControl : WebControl, IProvideAppStyling
	{
		private readonly string styleInfoName;
		private string styleSetName = string.Empty;
		private string styleSetPath = string.Empty;
		private string imageDirectory = string.Empty;
		private string styleSheetFileName;
		private string stylePrefix;

		protected AppStyledControl(string styleInfoName, HtmlTextWriterTag tag)
			: base(tag)
		{
			this.styleInfoName = styleInfoName;
		}

		#region Properties

		public string JavaScriptFileName { get; set; }

		public string JavaScriptFileNameCommon { get; set; }

		public DefaultableBoolean EnableAppStyling { get; set; }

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

		#region IProvideAppStyling

		public void DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName;
			this.StyleSetPath = styleSetPath;
		}

		/// <summary>
		/// An image of the style set (or of the image directory, where one is given).
		/// </summary>
		public string ResolveImageUrl(string url)
		{
			if (string.IsNullOrEmpty(url) || url.IndexOf('/') >= 0 || url.IndexOf(':') >= 0)
				return url;
			return (this.imageDirectory.Length > 0 ? this.imageDirectory : this.StyleSetPathResolved + "images/") + url;
		}

		public void InitializeStyles()
		{
		}

		#endregion IProvideAppStyling

		#region Rendering

		/// <summary>
		/// The class of a role: the prefix, the style set name (none for the default set) and the
		/// role; empty when app styling is off (left to its default: as the site's settings say).
		/// </summary>
		public string RoleClass(string role)
		{
			if (this.EnableAppStyling == DefaultableBoolean.False || (this.EnableAppStyling == DefaultableBoolean.Default && (HttpContext.Current == null || !AppStylingManager.Settings.EnableAppStyling)))
				return string.Empty;
			return this.StylePrefix + (this.styleSetName == "Default" ? string.Empty : this.styleSetName) + role;
		}

		/// <summary>
		/// The control's element: its attributes, the role class of the control and, with app styling
		/// on, the style set's style sheet link before it.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			if (this.EnableAppStyling == DefaultableBoolean.True)
			{
				string key = "IG_APP_LINK:" + this.StyleSetPathResolved + this.StyleSheetFileName;
				if (HttpContext.Current == null || HttpContext.Current.Items[key] == null)
				{
					if (HttpContext.Current != null)
						HttpContext.Current.Items[key] = true;
					writer.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(this.StyleSetPathResolved + this.StyleSheetFileName) + "\" />");
				}
			}
			base.Render(writer);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			string css = this.CssClass;
			string role = this.RoleClass(this.ControlRole);
			if (role.Length > 0)
				this.CssClass = css.Length > 0 ? role + " " + css : role;
			base.AddAttributesToRender(writer);
			this.CssClass = css;
		}

		/// <summary>
		/// The role of the control's own element.
		/// </summary>
		protected virtual string ControlRole
		{
			get { return "Control"; }
		}

		/// <summary>
		/// Opens an element with the class of its role.
		/// </summary>
		protected void BeginRole(HtmlTextWriter writer, HtmlTextWriterTag tag, string role)
		{
			string css = this.RoleClass(role);
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
			writer.RenderBeginTag(tag);
		}

		/// <summary>
		/// An element of one role holding text.
		/// </summary>
		protected void WriteRole(HtmlTextWriter writer, HtmlTextWriterTag tag, string role, string text)
		{
			this.BeginRole(writer, tag, role);
			writer.WriteEncodedText(text ?? string.Empty);
			writer.RenderEndTag();
		}

		#endregion Rendering
	}
}
