// Stands in for the WinForms control suite's DayViewColumnScrolling values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum DayViewColumnScrolling
	{
		Disabled,
		Enabled
	}
}
