// Stands in for the WinForms control suite's progress bar.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
	public class UltraProgressBar : ProgressBar
	{
		public bool UseAppStyling { get; set; } = true;
	}
}
