// Stands in for the WinForms control suite's DayDisplayStyleEnum values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum DayDisplayStyleEnum
	{
		Full,
		Transparent
	}
}
