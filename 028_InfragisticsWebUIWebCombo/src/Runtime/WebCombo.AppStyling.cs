namespace Infragistics.WebUI.WebCombo
{
	using System.ComponentModel;
	using System.Web.UI;
	using Infragistics.WebUI.Shared;
	using Infragistics.WebUI.Shared.AppStyling;

	/// <summary>
	/// The combo's style set: with app styling on, the combo links its style sheet and its parts
	/// take the classes of their roles.
	/// </summary>
	public partial class WebCombo : IProvideAppStyling
	{
		private readonly AppStyleSettings appStyle = new AppStyleSettings(StyleInfoNames.WebCombo);

		#region IProvideAppStyling

		[DefaultValue("")]
		public string StyleSetName
		{
			get { return this.appStyle.StyleSetName; }
			set { this.appStyle.StyleSetName = value; }
		}

		[DefaultValue("")]
		public string StyleSetPath
		{
			get { return this.appStyle.StyleSetPath; }
			set { this.appStyle.StyleSetPath = value; }
		}

		[DefaultValue("")]
		public string ImageDirectory
		{
			get { return this.appStyle.ImageDirectory; }
			set { this.appStyle.ImageDirectory = value; }
		}

		[Browsable(false)]
		public string StyleSetPathResolved
		{
			get { return this.appStyle.StyleSetPathResolved; }
		}

		string IProvideAppStyling.StyleSheetFileName
		{
			get { return this.appStyle.StyleSheetFileName; }
			set { this.appStyle.StyleSheetFileName = value; }
		}

		string IProvideAppStyling.StylePrefix
		{
			get { return this.appStyle.StylePrefix; }
			set { this.appStyle.StylePrefix = value; }
		}

		ParsedStyleCollection IProvideAppStyling.ParsedStyles
		{
			get { return this.appStyle.ParsedStyles; }
			set { this.appStyle.ParsedStyles = value; }
		}

		void IProvideAppStyling.DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName;
			this.StyleSetPath = styleSetPath;
		}

		string IProvideAppStyling.ResolveImageUrl(string url)
		{
			return this.appStyle.ResolveImageUrl(url);
		}

		void IProvideAppStyling.InitializeStyles()
		{
		}

		#endregion IProvideAppStyling

		#region Rendering

		/// <summary>
		/// Gives the element about to open the class of its role (none with app styling off).
		/// </summary>
		private void AddRoleClass(HtmlTextWriter writer, string role)
		{
			string css = this.appStyle.RoleClass(this.EnableAppStyling, role);
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			this.appStyle.RenderStyleSheetLink(this.EnableAppStyling, writer);
			base.Render(writer);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			string css = this.CssClass;
			this.CssClass = this.appStyle.WithRoleClass(this.EnableAppStyling, "Control", css);
			base.AddAttributesToRender(writer);
			this.CssClass = css;
		}

		#endregion Rendering
	}
}
