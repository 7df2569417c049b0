// Stands in for the WinForms control suite's RecurrenceRangeLimit values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum RecurrenceRangeLimit
	{
		NoLimit,
		NumberOfOccurrences,
		EndDate
	}
}
