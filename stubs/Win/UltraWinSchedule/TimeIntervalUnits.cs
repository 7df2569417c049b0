// Stands in for the WinForms control suite's TimeIntervalUnits values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum TimeIntervalUnits
	{
		Minutes,
		Hours
	}
}
