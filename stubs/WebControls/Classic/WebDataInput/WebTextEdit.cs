// Stands in for the classic web text editor control: an input box (with spin buttons where asked) carrying the editor's role classes.
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDataInput
{
	public class WebTextEdit : AppStyledControl
	{
		private readonly SpinButtons spinButtons = new SpinButtons();

		public WebTextEdit()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.Editor, HtmlTextWriterTag.Span)
		{
		}

		public virtual string Text { get; set; }

		public SpinButtons SpinButtons { get { return this.spinButtons; } }

		protected override string ControlRole
		{
			get { return this.Enabled ? "Edit" : "EditDisabled"; }
		}

		/// <summary>
		/// The text shown in the box.
		/// </summary>
		protected virtual string DisplayText
		{
			get { return this.Text ?? string.Empty; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
			writer.AddAttribute(HtmlTextWriterAttribute.Value, this.DisplayText);
			if (!this.Enabled)
				writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
			if (this.spinButtons.Display != ButtonDisplay.None)
			{
				string role = this.Enabled ? "Button" : "ButtonDisabled";
				string suffix = this.Enabled ? string.Empty : "1";
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.RoleClass(role));
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.ResolveImageUrl("ig_edit_1" + suffix + ".gif"));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, "+");
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.RoleClass(role));
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.ResolveImageUrl("ig_edit_2" + suffix + ".gif"));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, "-");
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}
		}
	}

	/// <summary>
	/// Where the editor's spin buttons show.
	/// </summary>
	public class SpinButtons
	{
		public ButtonDisplay Display { get; set; }
	}

	public enum ButtonDisplay
	{
		None,
		OnRight,
		OnLeft
	}
}
