// Stands in for the WinForms control suite's DayViewGroupingStyle values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum DayViewGroupingStyle
	{
		DateWithinOwner,
		OwnerWithinDate
	}
}
