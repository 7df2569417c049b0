using System;
using System.Collections;
using System.ComponentModel;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The pattern a recurring activity repeats in: every PeriodMultiple days, weeks, months or
	/// years from the root activity's start, up to an end date or a number of occurrences, with
	/// the variances that replace single occurrences.
	/// </summary>
	public class Recurrence : WebDataObject
	{
		#region Private Members

		private const string PeriodId = "Period";
		private const string PeriodMultipleId = "PeriodMultiple";
		private const string EndDateUtcId = "EndDateUtc";
		private const string MaxOccurrencesId = "MaxOccurrences";

		private readonly Activity rootActivity;
		private readonly WebScheduleInfo scheduleInfo;
		private readonly ArrayList variances = new ArrayList();

		#endregion Private Members

		#region Constructor

		/// <summary>
		/// A daily recurrence of the activity, with a key of its own.
		/// </summary>
		public Recurrence(Activity rootActivity)
		{
			this.rootActivity = rootActivity;
			this.scheduleInfo = rootActivity.ScheduleInfo;
			this.Key = Guid.NewGuid().ToString("N");
		}

		#endregion Constructor

		#region Properties

		[Browsable(false)]
		public Activity RootActivity
		{
			get { return this.rootActivity; }
		}

		[Browsable(false)]
		public WebScheduleInfo ScheduleInfo
		{
			get { return this.scheduleInfo; }
		}

		/// <summary>
		/// The variances of the series.
		/// </summary>
		[Browsable(false)]
		public ArrayList Variances
		{
			get { return this.variances; }
		}

		public RecurrencePeriod Period
		{
			get { return (RecurrencePeriod)this.GetValue(PeriodId, (object)RecurrencePeriod.Daily); }
			set { this.SetValue(PeriodId, value); }
		}

		/// <summary>
		/// How many periods lie between two occurrences; at least 1.
		/// </summary>
		public int PeriodMultiple
		{
			get { return (int)this.GetValue(PeriodMultipleId, (object)1); }
			set { this.SetValue(PeriodMultipleId, Math.Max(1, value)); }
		}

		/// <summary>
		/// The last start the series may have; null when it has no end date.
		/// </summary>
		public SmartDate EndDateUtc
		{
			get { return this.GetValue(EndDateUtcId, (SmartDate)null); }
			set { this.SetValue(EndDateUtcId, value); }
		}

		/// <summary>
		/// How many occurrences the series has; 0 when it has no such limit.
		/// </summary>
		public int MaxOccurrences
		{
			get { return (int)this.GetValue(MaxOccurrencesId, (object)0); }
			set { this.SetValue(MaxOccurrencesId, Math.Max(0, value)); }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// The start of the occurrence with this index.
		/// </summary>
		private SmartDate GetStart(SmartDate first, int index)
		{
			int count = index * this.PeriodMultiple;
			switch (this.Period)
			{
				case RecurrencePeriod.Weekly:
					return new SmartDate(first.Value.AddDays(7 * count));
				case RecurrencePeriod.Monthly:
					return new SmartDate(first.Value.AddMonths(count));
				case RecurrencePeriod.Yearly:
					return new SmartDate(first.Value.AddYears(count));
				default:
					return new SmartDate(first.Value.AddDays(count));
			}
		}

		/// <summary>
		/// The occurrences (or the variances replacing them) that overlap the interval from
		/// startUtc to endUtc, made from the root activity.
		/// </summary>
		public ArrayList GetOccurrences(SmartDate startUtc, SmartDate endUtc)
		{
			ArrayList occurrences = new ArrayList();
			SmartDate first = this.rootActivity.StartDateTimeUtc;
			TimeSpan duration = this.rootActivity.Duration;
			SmartDate end = this.EndDateUtc;
			int max = this.MaxOccurrences;
			for (int index = 0; max == 0 || index < max; index++)
			{
				SmartDate start = this.GetStart(first, index);
				if (start >= endUtc || (end != null && start > end))
					break;
				Activity occurrence = this.FindVariance(start);
				if (occurrence == null)
				{
					if (start + duration <= startUtc)
						continue;
					occurrence = this.rootActivity.CreateOccurrence(start);
				}
				if (occurrence != null && occurrence.StartDateTimeUtc < endUtc && occurrence.EndDateTimeUtc > startUtc)
					occurrences.Add(occurrence);
			}
			return occurrences;
		}

		private Activity FindVariance(SmartDate originalStartUtc)
		{
			foreach (Activity variance in this.variances)
				if (variance.OriginalStartDateTimeUtc == originalStartUtc)
					return variance;
			return null;
		}

		#endregion Methods
	}
}
