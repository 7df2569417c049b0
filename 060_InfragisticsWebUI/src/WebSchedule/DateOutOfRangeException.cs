using System;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// A date before the earliest or after the latest one allowed.
	/// </summary>
	public class DateOutOfRangeException : ArgumentOutOfRangeException
	{
		private readonly DateTime date;
		private readonly DateTime minDate;
		private readonly DateTime maxDate;

		public DateOutOfRangeException(DateTime date, DateTime minDate, DateTime maxDate)
			: base("date", date, string.Format(SR.GetString("LE_DateOutOfRangeException"), date, minDate, maxDate))
		{
			this.date = date;
			this.minDate = minDate;
			this.maxDate = maxDate;
		}

		public DateTime Date
		{
			get { return this.date; }
		}

		public DateTime MinDate
		{
			get { return this.minDate; }
		}

		public DateTime MaxDate
		{
			get { return this.maxDate; }
		}
	}
}
