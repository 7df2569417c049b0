// Stands in for the WinForms control suite's RecurrencePatternFrequency values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum RecurrencePatternFrequency
	{
		Daily,
		Weekly,
		Monthly,
		Yearly
	}
}
