using System;
using System.Collections;
using System.Globalization;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// What one rendering of a day view works from: the days it shows from the active day, its
	/// time slots and which of them are working time, the clock format, and each day's
	/// activities (all-day ones apart from those at a time of day).
	/// </summary>
	internal class DayViewRenderContext : WebScheduleViewRenderContext
	{
		#region Members

		/// <summary>
		/// Whether the working day runs over midnight, so the working slots are those outside the
		/// span from its end to its start.
		/// </summary>
		internal bool swapTimeSlots;

		private readonly SmartDate[] visibleDays;
		private readonly int slotMinutes;
		private readonly int startWorkingSlot;
		private readonly int endWorkingSlot;
		private readonly ArrayList[] allDayActivities;
		private readonly ArrayList[] timedActivities;

		#endregion Members

		#region Constructor

		public DayViewRenderContext(WebDayView view, WebDayViewRenderer renderer)
			: base(view, view.WebScheduleInfo, renderer, renderer.styleContext)
		{
			WebScheduleInfo info = this.ScheduleInfo;
			this.slotMinutes = (int)view.TimeSlotInterval;
			this.startWorkingSlot = (int)(info.WorkDayStartTime.TotalMinutes / this.slotMinutes);
			this.endWorkingSlot = (int)(info.WorkDayEndTime.TotalMinutes / this.slotMinutes);
			this.swapTimeSlots = this.endWorkingSlot < this.startWorkingSlot;

			string timePattern = this.CultureInfo.DateTimeFormat.ShortTimePattern;
			switch (view.TimeDisplayFormat)
			{
				case TimeDisplayFormat.TwelveHour:
					view.twelveHours = true;
					break;
				case TimeDisplayFormat.TwentyFourHour:
					view.twelveHours = false;
					break;
				default:
					view.twelveHours = timePattern.IndexOf('H') < 0;
					break;
			}
			view.twoDigitHour = timePattern.IndexOf("HH") >= 0 || timePattern.IndexOf("hh") >= 0;

			int days = view.VisibleDays;
			this.visibleDays = new SmartDate[days];
			this.allDayActivities = new ArrayList[days];
			this.timedActivities = new ArrayList[days];
			for (int i = 0; i < days; i++)
			{
				SmartDate day = new SmartDate(this.ActiveDate.AddDays(i));
				this.visibleDays[i] = day;
				this.allDayActivities[i] = new ArrayList();
				this.timedActivities[i] = new ArrayList();
				foreach (Activity activity in info.GetActivities(info.ConvertTimeZoneTimeToUtc(day), info.ConvertTimeZoneTimeToUtc(day.AddDays(1))))
					(activity.AllDayEvent || activity.IsMultiDay ? this.allDayActivities[i] : this.timedActivities[i]).Add(activity);
			}
		}

		#endregion Constructor

		#region Properties

		public new WebDayView View
		{
			get { return (WebDayView)base.View; }
		}

		/// <summary>
		/// The days shown, from the active day.
		/// </summary>
		public SmartDate[] VisibleDays
		{
			get { return this.visibleDays; }
		}

		/// <summary>
		/// The time slots in an hour.
		/// </summary>
		public int ChildSlots
		{
			get { return Math.Max(1, 60 / this.slotMinutes); }
		}

		public int SlotMinutes
		{
			get { return this.slotMinutes; }
		}

		public int SlotCount
		{
			get { return 24 * 60 / this.slotMinutes; }
		}

		/// <summary>
		/// The slot the working day starts in.
		/// </summary>
		public int StartWorkingSlot
		{
			get { return this.startWorkingSlot; }
		}

		/// <summary>
		/// The clock pattern times are shown in.
		/// </summary>
		public string TimePattern
		{
			get
			{
				if (this.View.twelveHours)
					return this.View.twoDigitHour ? "hh:mm tt" : "h:mm tt";
				return this.View.twoDigitHour ? "HH:mm" : "H:mm";
			}
		}

		public new CultureInfo CultureInfo
		{
			get { return base.CultureInfo; }
		}

		#endregion Properties

		#region Methods

		public bool IsWorkingSlot(int slot)
		{
			if (this.swapTimeSlots)
				return slot >= this.startWorkingSlot || slot < this.endWorkingSlot;
			return slot >= this.startWorkingSlot && slot < this.endWorkingSlot;
		}

		public ArrayList GetAllDayActivities(int day)
		{
			return this.allDayActivities[day];
		}

		/// <summary>
		/// The day's activities at a time of day that start in the slot (those started the day
		/// before in the first slot).
		/// </summary>
		public ArrayList GetSlotActivities(int day, int slot)
		{
			ArrayList result = new ArrayList();
			DateTime dayStart = this.visibleDays[day].Value;
			foreach (Activity activity in this.timedActivities[day])
			{
				int start = (int)Math.Max(0, (activity.StartDateTime.Value - dayStart).TotalMinutes / this.slotMinutes);
				if (start == slot)
					result.Add(activity);
			}
			return result;
		}

		/// <summary>
		/// How many slots of the day an activity covers, at least one.
		/// </summary>
		public int GetSlotSpan(int day, Activity activity)
		{
			DateTime dayStart = this.visibleDays[day].Value;
			double start = Math.Max(0, (activity.StartDateTime.Value - dayStart).TotalMinutes);
			double end = Math.Min(24 * 60, (activity.EndDateTime.Value - dayStart).TotalMinutes);
			return Math.Max(1, (int)Math.Ceiling((end - start) / this.slotMinutes));
		}

		#endregion Methods
	}
}
