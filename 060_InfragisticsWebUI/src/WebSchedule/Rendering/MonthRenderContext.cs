using System;
using System.Collections;
using System.Globalization;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule.Rendering
{
	/// <summary>
	/// What one rendering of a month view works from: the month, the six weeks shown from the
	/// first visible day, and the activities of each of those days.
	/// </summary>
	internal class MonthRenderContext : WebScheduleViewRenderContext
	{
		internal const int VisibleDayCount = 42;

		private readonly ArrayList[] dayActivities = new ArrayList[VisibleDayCount];
		private SmartDate firstVisibleDay;

		public MonthRenderContext(WebMonthView view, WebScheduleInfo info, WebMonthViewRenderer renderer, StyleContext styleContext)
			: base(view, info, renderer, styleContext)
		{
		}

		public new WebMonthView View
		{
			get { return (WebMonthView)base.View; }
		}

		public new CultureInfo CultureInfo
		{
			get { return base.CultureInfo; }
		}

		/// <summary>
		/// The month shown (its first day).
		/// </summary>
		public SmartDate CurrentMonth
		{
			get { return this.View.CurrentMonth; }
		}

		/// <summary>
		/// Reads the activities of the six weeks from the first visible day.
		/// </summary>
		internal void LoadActivities(SmartDate firstVisibleDay)
		{
			this.firstVisibleDay = firstVisibleDay.Date;
			for (int i = 0; i < VisibleDayCount; i++)
				this.dayActivities[i] = new ArrayList();
			WebScheduleInfo info = this.ScheduleInfo;
			SmartDate end = this.firstVisibleDay.AddDays(VisibleDayCount);
			foreach (Activity activity in info.GetActivities(info.ConvertTimeZoneTimeToUtc(this.firstVisibleDay), info.ConvertTimeZoneTimeToUtc(end)))
			{
				DateTime start = activity.StartDateTime.Value;
				DateTime last = activity.EndDateTime.Value;
				if (last > start && last == last.Date)
					last = last.AddDays(-1);
				for (DateTime day = start.Date; day <= last.Date; day = day.AddDays(1))
				{
					int index = (int)(day - this.firstVisibleDay.Value).TotalDays;
					if (index >= 0 && index < VisibleDayCount)
						this.dayActivities[index].Add(activity);
				}
			}
		}

		/// <summary>
		/// The activities of the shown day with this index.
		/// </summary>
		public ArrayList GetActivities(int dayIndex)
		{
			return this.dayActivities[dayIndex];
		}
	}
}
