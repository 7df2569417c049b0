// Stands in for the classic web panel's header: the text shown over the panel's contents.
namespace Infragistics.WebUI.Misc
{
	/// <summary>
	/// The panel's header.
	/// </summary>
	public class PanelHeader
	{
		private readonly WebPanelBase panel;

		internal PanelHeader(WebPanelBase panel)
		{
			this.panel = panel;
		}

		public string Text
		{
			get { return this.panel.Text; }
			set { this.panel.Text = value; }
		}
	}
}
