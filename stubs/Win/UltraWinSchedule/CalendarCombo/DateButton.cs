// Stands in for the WinForms control suite's calendar combo date button (such as Today).
namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
	public class DateButton
	{
		public string Caption { get; set; }
	}
}
