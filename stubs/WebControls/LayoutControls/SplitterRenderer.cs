// Stands in for the splitter's renderer: its panes side by side (vertical) or stacked (horizontal), a split bar with its collapse button between each two.
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	internal class SplitterRenderer : RendererBase
	{
		private const int ControlRole = 0;
		private const int PaneRole = 1;
		private const int SplitterBarRole = 2;
		private const int CollapseButtonRole = 5;

		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebSplitter splitter = (WebSplitter)this.Control;
			bool vertical = splitter.Orientation == Orientation.Vertical;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, splitter.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(ControlRole));
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			for (int i = 0; i < splitter.Panes.Count; i++)
			{
				if (i > 0)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(SplitterBarRole));
					if (vertical)
						writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
					writer.RenderBeginTag(HtmlTextWriterTag.Div);
					writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(CollapseButtonRole));
					writer.RenderBeginTag(HtmlTextWriterTag.Span);
					writer.RenderEndTag();
					writer.RenderEndTag();
				}
				SplitterPane pane = (SplitterPane)splitter.Panes[i];
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(PaneRole));
				if (vertical)
					writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				pane.RenderControl(writer);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}
}
