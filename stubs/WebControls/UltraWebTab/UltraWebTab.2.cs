// Stands in for the classic web tab control's own settings: orientation, display mode, rounded images, app styling, and the strip of its classic tabs with their role classes.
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

		public TabOrientation TabOrientation { get; set; }

		public DisplayMode DisplayMode { get; set; }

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

		/// <summary>
		/// The style set's tab style sheet and a strip of the classic tabs (selected, enabled or
		/// disabled, a new row where one asks for it), then the panes.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			if (this.EnableAppStyling == DefaultableBoolean.True)
				writer.Write("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + System.Web.HttpUtility.HtmlAttributeEncode(((IProvideAppStyling)this).StyleSetPathResolved + StyleInfoCatalog.GetAppStyleInfo(StyleInfoNames.Enabled).CssFileName) + "\" />");
			bool strip = false;
			int index = 0;
			foreach (object item in this.Tabs)
				if (item is TabItem)
				{
					if (!strip)
					{
						writer.AddAttribute(HtmlTextWriterAttribute.Class, this.RoleClass("Control"));
						writer.AddAttribute("orientation", this.TabOrientation.ToString());
						writer.RenderBeginTag(HtmlTextWriterTag.Div);
						strip = true;
					}
					TabItem tab = (TabItem)item;
					if (tab.NextRow)
						writer.Write("<br />");
					writer.AddAttribute(HtmlTextWriterAttribute.Class, this.RoleClass(!tab.Enabled ? "DisabledTab" : index++ == 0 ? "SelectedTab" : "Tab"));
					writer.RenderBeginTag(HtmlTextWriterTag.Span);
					writer.WriteEncodedText(tab.Text ?? string.Empty);
					writer.RenderEndTag();
				}
			if (strip)
				writer.RenderEndTag();
			base.RenderContents(writer);
		}
	}
}
