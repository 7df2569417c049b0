// Stands in for the absent web toolbar control: a text box.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebToolbar
{
	public class TBTextBox : TBObject
	{
		public TBTextBox()
		{
		}

		public TBTextBox(string text)
		{
			this.Text = text;
		}

		[DefaultValue("")]
		public string Text { get; set; } = string.Empty;
	}
}
