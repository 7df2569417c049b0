// Stands in for the slider's renderer: its track with the fill and thumbs, the value label and the tickmark labels on their sides.
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	internal class SliderRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebSlider slider = (WebSlider)this.Control;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, slider.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(0));
			this.AddStyleAttributeToRender(writer);
			this.AddXAttribute(writer, "orient", slider.Orientation == Orientation.Vertical ? "v" : "h");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			SliderValueLabelLocation label = slider.ValueLabel.Location;
			bool labelFirst = label == SliderValueLabelLocation.TopLeft || label == SliderValueLabelLocation.LeftTop;
			if (labelFirst)
				this.RenderPart(writer, 4, "label");
			SliderTickmarks tickmarks = slider.Tickmarks;
			if (tickmarks.LabelLocation == SliderTickmarkLabelLocation.TopLeft)
				this.RenderTickmarkLabels(writer, tickmarks.NumberOfLabels);

			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(1));
			this.AddXAttribute(writer, "mkr", "track");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			this.RenderPart(writer, 2, slider.Track.FillValueMode == SliderTrackFillValueMode.BetweenPrimaryAndSecondary ? "fillBetween" : "fill");
			this.RenderPart(writer, 3, "thumb");
			if (slider.EnableSecondaryValue)
				this.RenderPart(writer, 3, "thumb2");
			writer.RenderEndTag();

			if (tickmarks.LabelLocation == SliderTickmarkLabelLocation.BottomRight)
				this.RenderTickmarkLabels(writer, tickmarks.NumberOfLabels);
			if (!labelFirst)
				this.RenderPart(writer, 4, "label");
			writer.RenderEndTag();
		}

		private void RenderTickmarkLabels(HtmlTextWriter writer, int count)
		{
			for (int i = 0; i < count; i++)
				this.RenderPart(writer, 5, "tick");
		}

		private void RenderPart(HtmlTextWriter writer, int role, string marker)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(role));
			this.AddXAttribute(writer, "mkr", marker);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.RenderEndTag();
		}
	}
}
