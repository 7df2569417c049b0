using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The span of time the views of a schedule show, whose activities the schedule holds: kept in
	/// UTC, read and set also in the schedule's time zone.
	/// </summary>
	public class FrameInterval
	{
		private readonly WebScheduleInfo scheduleInfo;
		private SmartDate startDateUtc;
		private SmartDate endDateUtc;

		internal FrameInterval(WebScheduleInfo scheduleInfo)
		{
			this.scheduleInfo = scheduleInfo;
		}

		public SmartDate StartDateUTC
		{
			get { return this.startDateUtc; }
			set { this.startDateUtc = value; }
		}

		public SmartDate EndDateUTC
		{
			get { return this.endDateUtc; }
			set { this.endDateUtc = value; }
		}

		public SmartDate StartDate
		{
			get { return this.startDateUtc == null ? null : this.scheduleInfo.ConvertUtcToTimeZoneTime(this.startDateUtc); }
			set { this.startDateUtc = value == null ? null : this.scheduleInfo.ConvertTimeZoneTimeToUtc(value); }
		}

		public SmartDate EndDate
		{
			get { return this.endDateUtc == null ? null : this.scheduleInfo.ConvertUtcToTimeZoneTime(this.endDateUtc); }
			set { this.endDateUtc = value == null ? null : this.scheduleInfo.ConvertTimeZoneTimeToUtc(value); }
		}

		/// <summary>
		/// Widens this span to hold another.
		/// </summary>
		internal void Include(FrameInterval other)
		{
			if (other.startDateUtc != null && (this.startDateUtc == null || other.startDateUtc < this.startDateUtc))
				this.startDateUtc = other.startDateUtc;
			if (other.endDateUtc != null && (this.endDateUtc == null || other.endDateUtc > this.endDateUtc))
				this.endDateUtc = other.endDateUtc;
		}
	}
}
