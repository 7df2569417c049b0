// Stands in for the progress bar's renderer: the track, the part of it the value fills (from the left, or from the bottom when vertical) and the value's label, each with its role class.
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	internal class ProgressBarRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebProgressBar bar = (WebProgressBar)this.Control;
			bool vertical = bar.Orientation == Orientation.Vertical;
			string percent = bar.Value.ToString(CultureInfo.InvariantCulture) + "%";

			writer.AddAttribute(HtmlTextWriterAttribute.Id, bar.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString("Control"));
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(vertical ? "BackVertical" : "BackHorizontal"));
			writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "relative");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			writer.AddAttribute(HtmlTextWriterAttribute.Id, bar.ClientID + "_fill");
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(vertical ? "FillVertical" : "FillHorizontal"));
			writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Left, "0px");
			writer.AddStyleAttribute("bottom", "0px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, vertical ? "100%" : percent);
			writer.AddStyleAttribute(HtmlTextWriterStyle.Height, vertical ? percent : "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.RenderEndTag();

			writer.AddAttribute(HtmlTextWriterAttribute.Id, bar.ClientID + "_label");
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString("Label"));
			writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Left, "0px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Top, "50%");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.AddStyleAttribute("margin-top", "-0.5em");
			writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, bar.LabelAlignment.ToString().ToLowerInvariant());
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.Write(percent);
			writer.RenderEndTag();

			writer.RenderEndTag();
			writer.RenderEndTag();
		}
	}
}
