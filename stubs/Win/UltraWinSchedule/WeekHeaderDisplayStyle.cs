// Stands in for the WinForms control suite's WeekHeaderDisplayStyle values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum WeekHeaderDisplayStyle
	{
		Default,
		Always,
		Never
	}
}
