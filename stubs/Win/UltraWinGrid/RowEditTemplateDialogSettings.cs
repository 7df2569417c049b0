// Stands in for the WinForms control suite's settings of the dialog a row edit template shows in.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class RowEditTemplateDialogSettings
	{
		public IButtonControl AcceptButton { get; set; }

		public IButtonControl CancelButton { get; set; }

		public string Caption { get; set; }
	}
}
