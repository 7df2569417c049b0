// Stands in for the WinForms control suite's appointment recurrence: how often an appointment repeats and until when.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinSchedule
{
	public class AppointmentRecurrence
	{
		public RecurrencePatternFrequency PatternFrequency { get; set; }

		public RecurrenceRangeLimit RangeLimit { get; set; }

		public int RangeMaxOccurrences { get; set; }

		public DateTime RangeEndDate { get; set; }

		/// <summary>
		/// The start times of the occurrences of an appointment starting at start, up to last.
		/// </summary>
		public IEnumerable<DateTime> GetOccurrences(DateTime start, DateTime last)
		{
			DateTime d = start;
			for (int n = 0; d <= last; n++)
			{
				if (this.RangeLimit == RecurrenceRangeLimit.NumberOfOccurrences && n >= this.RangeMaxOccurrences)
					yield break;
				if (this.RangeLimit == RecurrenceRangeLimit.EndDate && d.Date > this.RangeEndDate.Date)
					yield break;
				yield return d;
				switch (this.PatternFrequency)
				{
					case RecurrencePatternFrequency.Weekly: d = d.AddDays(7); break;
					case RecurrencePatternFrequency.Monthly: d = d.AddMonths(1); break;
					case RecurrencePatternFrequency.Yearly: d = d.AddYears(1); break;
					default: d = d.AddDays(1); break;
				}
			}
		}
	}
}
