// Stands in for the WinForms control suite's ResizeMode values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum ResizeMode
	{
		Default,
		ResizeCurrentMonthOnly,
		AddRemoveMonths
	}
}
