// Stands in for the WinForms control suite's dockable window: the captioned panel that holds one pane's control.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public partial class DockableWindow : DockManagerControl
	{
		public DockableWindow()
		{
			this.Padding = new Padding(0, 18, 0, 0);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle caption = new Rectangle(0, 0, this.Width, 18);
			e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
			TextRenderer.DrawText(e.Graphics, this.Text, this.Font, caption, SystemColors.ActiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			this.Invalidate();
		}
	}
}
