// Stands in for the classic web panel control: a header and its content, each carrying its role class.
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Misc
{
	public class WebPanel : AppStyledControl
	{
		private readonly PanelHeader header = new PanelHeader();

		public WebPanel()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebPanel, HtmlTextWriterTag.Div)
		{
		}

		public PanelHeader Header { get { return this.header; } }

		public bool Expanded { get; set; } = true;

		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.BeginRole(writer, HtmlTextWriterTag.Div, this.Expanded ? "HeaderExpanded" : "Header");
			writer.AddAttribute(HtmlTextWriterAttribute.Src, this.ResolveImageUrl(this.Expanded ? "igpnl_up.gif" : "igpnl_dwn.gif"));
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
			writer.RenderEndTag();
			writer.WriteEncodedText(this.header.Text ?? string.Empty);
			writer.RenderEndTag();
			if (this.Expanded)
			{
				this.BeginRole(writer, HtmlTextWriterTag.Div, "Content");
				this.RenderChildren(writer);
				writer.RenderEndTag();
			}
		}
	}

	/// <summary>
	/// The panel's header.
	/// </summary>
	public class PanelHeader
	{
		public string Text { get; set; }
	}
}
