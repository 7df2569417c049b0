// Stands in for the WinForms control suite's status panel progress settings.
namespace Infragistics.Win.UltraWinStatusBar
{
	public class ProgressBarInfo
	{
		public int Value { get; set; }
	}
}
