// Stands in for the absent web toolbar control: a button.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>
	/// A button of the toolbar (or of a button group): its text and image.
	/// </summary>
	public class TBarButton : TBObject
	{
		public TBarButton()
		{
		}

		public TBarButton(string text)
		{
			this.Text = text;
		}

		[DefaultValue("")]
		public string Text { get; set; } = string.Empty;

		[DefaultValue("")]
		public string Image { get; set; } = string.Empty;

		/// <summary>
		/// Whether the button stays pressed once clicked (the pressed one of its group).
		/// </summary>
		[DefaultValue(false)]
		public bool Selected { get; set; }
	}
}
