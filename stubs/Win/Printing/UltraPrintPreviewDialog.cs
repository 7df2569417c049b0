// Stands in for the WinForms control suite's print preview dialog: a window with a print preview of its document.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class UltraPrintPreviewDialog : Form
	{
		private readonly UltraPrintPreviewControl preview = new UltraPrintPreviewControl { Dock = DockStyle.Fill };

		public UltraPrintPreviewDialog()
		{
			this.Text = "Print Preview";
			this.ClientSize = new Size(700, 500);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Controls.Add(this.preview);
		}

		public UltraPrintPreviewDialog(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public PrintDocument Document
		{
			get { return this.preview.Document; }
			set { this.preview.Document = value; }
		}
	}
}
