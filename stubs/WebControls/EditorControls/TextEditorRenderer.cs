// Stands in for the text editor's renderer: its field (input, password or text area showing the null text) between the buttons shown on either side.
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	internal class TextEditorRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebTextEditor editor = (WebTextEditor)this.Control;
			TextEditorButtons buttons = editor.Buttons;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, editor.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(TextEditorBot.ControlRole));
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			this.RenderButtons(writer, buttons, ButtonDisplay.OnLeft);
			writer.AddAttribute(HtmlTextWriterAttribute.Id, editor.ClientID + "_t");
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(TextEditorBot.EditRole));
			if (editor.ReadOnly)
				writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
			if (editor.TextMode == TextBoxMode.MultiLine)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
				writer.WriteEncodedText(editor.NullText);
				writer.RenderEndTag();
			}
			else
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Type, editor.TextMode == TextBoxMode.Password ? "password" : "text");
				writer.AddAttribute(HtmlTextWriterAttribute.Value, editor.NullText);
				writer.RenderBeginTag(HtmlTextWriterTag.Input);
				writer.RenderEndTag();
			}
			this.RenderButtons(writer, buttons, ButtonDisplay.OnRight);
			writer.RenderEndTag();
		}

		/// <summary>
		/// The spin buttons (upper above lower) and then the custom button, those shown on the side given.
		/// </summary>
		private void RenderButtons(HtmlTextWriter writer, TextEditorButtons buttons, ButtonDisplay side)
		{
			if (buttons.SpinButtonsDisplay == side)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				this.RenderButton(writer, buttons.UpperSpinButton, "_up");
				writer.WriteBreak();
				this.RenderButton(writer, buttons.LowerSpinButton, "_down");
				writer.RenderEndTag();
			}
			if (buttons.CustomButtonDisplay == side)
				this.RenderButton(writer, buttons.CustomButton, "_custom");
		}

		private void RenderButton(HtmlTextWriter writer, TextEditorButton button, string idSuffix)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.Control.ClientID + idSuffix);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(TextEditorBot.ButtonRole));
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.WriteEncodedText(button.Text);
			writer.RenderEndTag();
		}
	}
}
