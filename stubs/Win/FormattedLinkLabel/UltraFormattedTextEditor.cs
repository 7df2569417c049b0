// Stands in for the WinForms control suite's formatted text editor: edits formatted text, shown as its plain text, with side buttons.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
	public class UltraFormattedTextEditor : TextBox
	{
		private readonly List<EditorButton> buttonsRight = new List<EditorButton>();
		private object value;

		public UltraFormattedTextEditor()
		{
			this.Multiline = true;
		}

		public object Value
		{
			get { return this.value; }
			set
			{
				this.value = value;
				this.Text = FormattedText.ToPlainText(value == null ? null : value.ToString());
			}
		}

		public List<EditorButton> ButtonsRight
		{
			get { return this.buttonsRight; }
		}

		public bool UseAppStyling { get; set; } = true;
	}
}
