// Stands in for the classic web controls' common base: app-styling settings, the style set's style sheet link, role classes and element rendering.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A classic control that takes its look from a style set: it links the style set's style sheet
	/// of its kind and gives its parts the classes of their roles (prefix, style set name, role).
	/// </summary>
	public abstract class AppStyledControl : WebControl, IProvideAppStyling
	{
		private readonly AppStyleSettings appStyle;

		protected AppStyledControl(string styleInfoName, HtmlTextWriterTag tag)
			: base(tag)
		{
			this.appStyle = new AppStyleSettings(styleInfoName);
		}

		#region Properties

		[DefaultValue("")]
		public string JavaScriptFileName { get; set; } = string.Empty;

		[DefaultValue("")]
		public string JavaScriptFileNameCommon { get; set; } = string.Empty;

		public DefaultableBoolean EnableAppStyling { get; set; }

		public string StyleSetName
		{
			get { return this.appStyle.StyleSetName; }
			set { this.appStyle.StyleSetName = value; }
		}

		public string StyleSetPath
		{
			get { return this.appStyle.StyleSetPath; }
			set { this.appStyle.StyleSetPath = value; }
		}

		public string ImageDirectory
		{
			get { return this.appStyle.ImageDirectory; }
			set { this.appStyle.ImageDirectory = value; }
		}

		public string StyleSheetFileName
		{
			get { return this.appStyle.StyleSheetFileName; }
			set { this.appStyle.StyleSheetFileName = value; }
		}

		public string StylePrefix
		{
			get { return this.appStyle.StylePrefix; }
			set { this.appStyle.StylePrefix = value; }
		}

		public ParsedStyleCollection ParsedStyles
		{
			get { return this.appStyle.ParsedStyles; }
			set { this.appStyle.ParsedStyles = value; }
		}

		public string StyleSetPathResolved
		{
			get { return this.appStyle.StyleSetPathResolved; }
		}

		#endregion Properties

		#region IProvideAppStyling

		public void DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName;
			this.StyleSetPath = styleSetPath;
		}

		public string ResolveImageUrl(string url)
		{
			return this.appStyle.ResolveImageUrl(url);
		}

		public void InitializeStyles()
		{
		}

		#endregion IProvideAppStyling

		#region Rendering

		/// <summary>
		/// The class of a role (empty with app styling off).
		/// </summary>
		public string RoleClass(string role)
		{
			return this.appStyle.RoleClass(this.EnableAppStyling, role);
		}

		/// <summary>
		/// The style set's style sheet link before the control's element.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			this.appStyle.RenderStyleSheetLink(this.EnableAppStyling, writer);
			base.Render(writer);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			string css = this.CssClass;
			this.CssClass = this.appStyle.WithRoleClass(this.EnableAppStyling, this.ControlRole, css);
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
