// Stands in for the classic web spell checker dialog control: its frame with caption, word boxes and buttons, each carrying its role class.
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSpellChecker
{
	public class WebSpellCheckerDialog : AppStyledControl
	{
		public WebSpellCheckerDialog()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.ControlFrameStyle, HtmlTextWriterTag.Div)
		{
		}

		public ShowButton ShowAddButton { get; set; }

		protected override string ControlRole
		{
			get { return "ControlFrame"; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.WriteRole(writer, HtmlTextWriterTag.Div, "Caption", "Spell Check");
			this.BeginRole(writer, HtmlTextWriterTag.Div, "Content");
			this.WriteRole(writer, HtmlTextWriterTag.Span, "ErrorWord", "Teh");
			writer.Write(" quick brown fox");
			this.WriteRole(writer, HtmlTextWriterTag.Div, "TextBox", "The");
			this.WriteRole(writer, HtmlTextWriterTag.Div, "ListBox", "The, Ten, Tea");
			foreach (string button in new string[] { "Ignore", "Change", this.ShowAddButton == ShowButton.None ? null : "Add" })
				if (button != null)
					this.WriteRole(writer, HtmlTextWriterTag.Span, "Button", button);
			writer.RenderEndTag();
		}
	}

	public enum ShowButton
	{
		None,
		OnRight,
		OnLeft
	}
}
