// Stands in for the WinForms control suite's DateIntervalUnits values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum DateIntervalUnits
	{
		Days,
		Weeks,
		Months,
		Years
	}
}
