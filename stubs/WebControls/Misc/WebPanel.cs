// Stands in for the classic expandable panel: a header with its text and an expand button over the contents, each carrying its role class when styled.
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.Misc
{
	/// <summary>
	/// A panel whose header text and expand button show or hide its contents. On a designer
	/// the header text is the designer region 1 and the button the region 2.
	/// </summary>
	[ToolboxData("<{0}:WebPanel runat=server></{0}:WebPanel>")]
	public class WebPanel : WebPanelBase
	{
		private readonly PanelHeader header;

		public WebPanel()
		{
			this.header = new PanelHeader(this);
		}

		/// <summary>
		/// The panel's header; its text is the panel's Text.
		/// </summary>
		[Browsable(false)]
		public PanelHeader Header
		{
			get { return this.header; }
		}

		[DefaultValue(true)]
		public bool Expanded
		{
			get { return !(this.ViewState["Expanded"] is bool) || (bool)this.ViewState["Expanded"]; }
			set { this.ViewState["Expanded"] = value; }
		}

		[DefaultValue(ExpandEffect.None)]
		public ExpandEffect ExpandEffect
		{
			get { return this.ViewState["ExpandEffect"] is ExpandEffect ? (ExpandEffect)this.ViewState["ExpandEffect"] : ExpandEffect.None; }
			set { this.ViewState["ExpandEffect"] = value; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.BeginRole(writer, HtmlTextWriterTag.Div, this.Expanded ? "HeaderExpanded" : "Header");
			if (this.IsDesign)
				writer.AddAttribute("_designerRegion", "1");
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.Write(this.Text);
			writer.RenderEndTag();
			if (this.IsDesign)
				writer.AddAttribute("_designerRegion", "2");
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			if (this.RoleClass("Header").Length > 0)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.ResolveImageUrl(this.Expanded ? "igpnl_up.gif" : "igpnl_dwn.gif"));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}
			else
				writer.Write(this.Expanded ? "[-]" : "[+]");
			writer.RenderEndTag();
			writer.RenderEndTag();
			this.RenderContentArea(writer, this.Expanded);
		}
	}
}
