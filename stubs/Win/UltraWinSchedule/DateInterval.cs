// Stands in for the WinForms control suite's timeline date interval (days, weeks, months or years with its label).
namespace Infragistics.Win.UltraWinSchedule
{
	public class DateInterval
	{
		public DateInterval(int interval, DateIntervalUnits units)
		{
			this.Interval = interval;
			this.Units = units;
		}

		public int Interval { get; set; }

		public DateIntervalUnits Units { get; set; }

		public string LabelText { get; set; }
	}
}
