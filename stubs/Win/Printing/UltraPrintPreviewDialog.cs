// Stands in for the WinForms control suite's print preview dialog.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class UltraPrintPreviewDialog : PrintPreviewDialog
	{
		public UltraPrintPreviewDialog()
		{
		}

		public UltraPrintPreviewDialog(IContainer container)
		{
			container.Add(this);
		}
	}
}
