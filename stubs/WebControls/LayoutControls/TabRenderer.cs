// Stands in for the tab control's renderer: its row of tabs (a new row where a tab asks for one, close and add-new buttons when enabled) over the first tab's content pane.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	internal class TabRenderer : RendererBase
	{
		private const int ControlRole = 0;
		private const int TabRole = 1;
		private const int TabSelectedRole = 3;
		private const int ContentPaneRole = 6;

		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebTab tab = (WebTab)this.Control;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, tab.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(ControlRole));
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			if (tab.DisplayMode == TabDisplayMode.Horizontal_Centered)
				writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			ContentTabItem first = null;
			foreach (ContentTabItem item in tab.Tabs)
			{
				if (item.Hidden)
					continue;
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(first == null ? TabSelectedRole : TabRole));
				if (first == null)
					first = item;
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.WriteEncodedText(item.Text);
				if (tab.CloseButton.Enabled)
					writer.Write("&nbsp;&times;");
				writer.RenderEndTag();
				if (item.NextRow)
					writer.WriteBreak();
			}
			if (tab.AddNewTabItem.Enabled)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(TabRole));
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.WriteEncodedText(tab.AddNewTabItem.Text.Length > 0 ? tab.AddNewTabItem.Text : "+");
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(ContentPaneRole));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			if (first != null)
				first.RenderControl(writer);
			writer.RenderEndTag();
			writer.RenderEndTag();
		}
	}
}
