// Stands in for the captcha's renderer: the code image, its refresh and audio buttons and the input box, each with its role class.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	internal class CaptchaRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.Control.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString("Control"));
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			this.RenderImage(writer, "Image", "igc_DefautImage.gif");
			this.RenderImage(writer, "RefreshButton", "igc_RefreshButton.gif");
			this.RenderImage(writer, "AudioButton", "igc_AudioButton.gif");
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.Control.ClientID + "_input");
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString("Input"));
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		/// <summary>
		/// An image of the control: from the style set's images folder when the control has a style set.
		/// </summary>
		private void RenderImage(HtmlTextWriter writer, string role, string imageName)
		{
			ControlMain control = (ControlMain)this.Control;
			string url = control.StyleSetName.Length > 0
				? control.StyleSetPath.Replace('\\', '/').TrimEnd('/') + "/" + control.StyleSetName + "/images/" + imageName
				: this.StyleBot.ResolveImageUrl(imageName);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(role));
			writer.AddAttribute(HtmlTextWriterAttribute.Src, url);
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
			writer.RenderEndTag();
		}
	}
}
