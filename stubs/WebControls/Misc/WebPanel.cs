// Stands in for the classic expandable panel: a header with its text and an expand button over the contents.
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
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			if (this.IsDesign)
				writer.AddAttribute("_designerRegion", "1");
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.Write(this.Text);
			writer.RenderEndTag();
			if (this.IsDesign)
				writer.AddAttribute("_designerRegion", "2");
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.Write(this.Expanded ? "[-]" : "[+]");
			writer.RenderEndTag();
			writer.RenderEndTag();
			this.RenderContentArea(writer, this.Expanded);
		}
	}
}
