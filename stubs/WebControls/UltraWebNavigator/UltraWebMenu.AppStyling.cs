// Stands in for the absent web menu control's app styling: the style set it takes its look from, its style sheet link and the classes of its roles.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// The menu's style set: with app styling on, the menu links its style sheet and its parts take
	/// the classes of their roles where no class of the menu's own is set.
	/// </summary>
	public partial class UltraWebMenu : IProvideAppStyling
	{
		private readonly AppStyleSettings appStyle = new AppStyleSettings(StyleInfoNames.ApplicationMenu);

		#region IProvideAppStyling

		[DefaultValue(DefaultableBoolean.Default)]
		public DefaultableBoolean EnableAppStyling { get; set; }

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

		private string RoleClass(string role)
		{
			return this.appStyle.RoleClass(this.EnableAppStyling, role);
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
