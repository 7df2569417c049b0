// Stands in for the WinForms control suite's date-time editor.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraDateTimeEditor : DateTimePicker
	{
		public bool UseAppStyling { get; set; } = true;
	}
}
