// Stands in for the WinForms control suite's message box manager: shows a modal message box.
using System.Windows.Forms;

namespace Infragistics.Win.UltraMessageBox
{
	public static class UltraMessageBoxManager
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(text, caption, buttons, icon);
		}

		public static DialogResult Show(UltraMessageBoxInfo info)
		{
			return MessageBox.Show(info.Owner, (info.Header == null ? string.Empty : info.Header + "\n\n") + info.Text, info.Caption, info.Buttons, info.Icon, info.DefaultButton);
		}
	}
}
