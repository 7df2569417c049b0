// Stands in for the WinForms control suite's calendar day.
using System;

namespace Infragistics.Win.UltraWinSchedule
{
	public class Day
	{
		public Day(DateTime date)
		{
			this.Date = date.Date;
		}

		public DateTime Date { get; private set; }
	}
}
