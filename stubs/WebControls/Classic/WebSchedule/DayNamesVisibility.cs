// Stands in for the classic web controls' calendar view's day names visibility.
namespace Infragistics.WebUI.WebSchedule
{
	public enum DayNamesVisibility
	{
		AllDays,
		WorkDays,
		None,
	}
}
