// Stands in for the absent web toolbar control: a label.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebToolbar
{
	public class TBLabel : TBObject
	{
		public TBLabel()
		{
		}

		public TBLabel(string text)
		{
			this.Text = text;
		}

		[DefaultValue("")]
		public string Text { get; set; } = string.Empty;
	}
}
