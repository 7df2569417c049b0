// Stands in for the WinForms control suite's timeline time interval (a span of minutes or hours with its label).
namespace Infragistics.Win.UltraWinSchedule
{
	public class TimeInterval
	{
		public TimeInterval()
			: this(30, TimeIntervalUnits.Minutes)
		{
		}

		public TimeInterval(int interval, TimeIntervalUnits units)
		{
			this.Interval = interval;
			this.Units = units;
		}

		public int Interval { get; set; }

		public TimeIntervalUnits Units { get; set; }

		public string LabelText { get; set; }
	}
}
