// Stands in for the classic web tab control's own settings: rounded images, app styling, and its classic tabs' headers with their role classes.
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.UltraWebTab
{
	public partial class UltraWebTab : IProvideAppStyling
	{
		private readonly RoundedImage roundedImage = new RoundedImage();
		private string styleSetName = string.Empty;
		private string styleSetPath = string.Empty;

		public RoundedImage RoundedImage { get { return this.roundedImage; } }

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

		string IProvideAppStyling.StyleSheetFileName { get; set; }

		string IProvideAppStyling.StylePrefix { get; set; }

		ParsedStyleCollection IProvideAppStyling.ParsedStyles { get; set; }

		string IProvideAppStyling.StyleSetPathResolved
		{
			get { return this.styleSetPath.Replace('\\', '/').TrimEnd('/') + "/" + (this.styleSetName.Length == 0 ? "Default" : this.styleSetName) + "/"; }
		}

		void IProvideAppStyling.DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName;
			this.StyleSetPath = styleSetPath;
		}

		string IProvideAppStyling.ResolveImageUrl(string url)
		{
			return this.ImageDirectory + url;
		}

		void IProvideAppStyling.InitializeStyles()
		{
		}

		/// <summary>
		/// The class of a tab role of the style set (empty without app styling).
		/// </summary>
		private string RoleClass(string role)
		{
			if (this.EnableAppStyling != DefaultableBoolean.True)
				return string.Empty;
			return StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.Enabled).CssPrefix + (this.styleSetName == "Default" ? string.Empty : this.styleSetName) + role;
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			string css = this.RoleClass("Control");
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
			base.AddAttributesToRender(writer);
		}

		/// <summary>
		/// The style set's tab style sheet, then the tab control.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			if (this.EnableAppStyling == DefaultableBoolean.True)
				writer.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + System.Web.HttpUtility.HtmlAttributeEncode(((IProvideAppStyling)this).StyleSetPathResolved + StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.Enabled).CssFileName) + "\" />");
			base.Render(writer);
		}

		/// <summary>
		/// A classic tab's header: the class of its role (selected, enabled or disabled), on a new
		/// row where it asks for one.
		/// </summary>
		protected override void RenderingHeader(HtmlTextWriter writer, Infragistics.WebUI.WebSchedule.UltraWebTab.Tab tab, int index, bool vertical)
		{
			TabItem item = tab as TabItem;
			if (item != null && item.NextRow && !vertical && index > 0)
				writer.Write("</tr><tr>");
			string css = this.RoleClass(item != null && !item.Enabled ? "DisabledTab" : index == this.SelectedTab ? "SelectedTab" : "Tab");
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
		}
	}
}
