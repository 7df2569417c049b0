namespace Infragistics.WebUI.Design
{
	using System.IO;
	using System.Web.UI;
	using System.Windows.Forms;

	/// <summary>
	/// A pane showing the markup a web control renders, refreshed on request.
	/// </summary>
	public class WebControlPreviewPane : System.Windows.Forms.UserControl
	{
		private readonly TextBox markup;
		private System.Web.UI.WebControls.WebControl controlToPreview;

		public WebControlPreviewPane()
		{
			this.markup = new TextBox();
			this.markup.Multiline = true;
			this.markup.ReadOnly = true;
			this.markup.ScrollBars = ScrollBars.Both;
			this.markup.WordWrap = false;
			this.markup.Dock = DockStyle.Fill;
			this.Controls.Add(this.markup);
		}

		/// <summary>
		/// The control previewed.
		/// </summary>
		public System.Web.UI.WebControls.WebControl ControlToPreview
		{
			get { return this.controlToPreview; }
			set
			{
				this.controlToPreview = value;
				this.RefreshPreview();
			}
		}

		/// <summary>
		/// The markup shown.
		/// </summary>
		public string PreviewHtml
		{
			get { return this.markup.Text; }
		}

		/// <summary>
		/// Renders the control again.
		/// </summary>
		public void RefreshPreview()
		{
			if (this.controlToPreview == null)
			{
				this.markup.Text = string.Empty;
				return;
			}
			StringWriter text = new StringWriter();
			using (HtmlTextWriter writer = new HtmlTextWriter(text))
				this.controlToPreview.RenderControl(writer);
			this.markup.Text = text.ToString();
		}
	}
}
