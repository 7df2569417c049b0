using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;
using Infragistics.WebUI.WebSchedule.Util;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The hub of a schedule's views: the activities and resources, the active day in the
	/// schedule's time zone, the span of time the views show, the client events, the active day
	/// posted back from the client and the callbacks in which a view renders again.
	/// </summary>
	[ToolboxData("<{0}:WebScheduleInfo runat=server></{0}:WebScheduleInfo>")]
	[DefaultProperty("ActiveDay")]
	[ParseChildren(true)]
	public partial class WebScheduleInfo : SmartWebControl, ICallbackEventHandler
	{
		#region Constants

		private const string ActiveDayUtcId = "ActiveDayUtc";
		private const string EnableMultiResourceCaptionId = "EnableMultiResourceCaption";
		private const string FirstDayOfWeekId = "FirstDayOfWeek";
		private const string CultureId = "Culture";
		private const string EnableRemindersId = "EnableReminders";
		private const string DefaultReminderIntervalId = "DefaultReminderInterval";
		private const string LoggedOnUserNameId = "LoggedOnUserName";
		private const string ActiveResourceNameId = "ActiveResourceName";
		private const string WorkDayStartTimeId = "WorkDayStartTime";
		private const string WorkDayEndTimeId = "WorkDayEndTime";

		#endregion Constants

		#region Members

		/// <summary>
		/// How many views rendered their script this request, and whether the schedule's data was
		/// read this request.
		/// </summary>
		internal int _scriptManagerCountrolCount;
		internal bool _webScheduleInitialized;

		private readonly ActivitiesCollection activities;
		private readonly ResourcesCollection visibleResources = new ResourcesCollection();
		private readonly ArrayList recurrences = new ArrayList();
		private readonly ArrayList views = new ArrayList();
		private readonly StringBuilder pendingScripts = new StringBuilder();
		private FrameInterval frameInterval;
		private TimeZoneInfo timeZone = TimeZoneInfo.Local;
		private bool scriptsRendered;
		private string callbackResult;
		private int version;

		private ActiveDayChangingEventHandler activeDayChanging;
		private ActiveDayChangedEventHandler activeDayChanged;

		#endregion Members

		#region Events

		/// <summary>
		/// The active day is about to move; a handler can keep it.
		/// </summary>
		public event ActiveDayChangingEventHandler ActiveDayChanging
		{
			add { this.activeDayChanging += value; }
			remove { this.activeDayChanging -= value; }
		}

		/// <summary>
		/// The active day moved.
		/// </summary>
		public event ActiveDayChangedEventHandler ActiveDayChanged
		{
			add { this.activeDayChanged += value; }
			remove { this.activeDayChanged -= value; }
		}

		/// <summary>
		/// The active day moved; for the views, which follow it without counting as handlers of
		/// the page's.
		/// </summary>
		internal event ActiveDayChangedEventHandler InternalActiveDayChanged;

		#endregion Events

		#region Constructor

		public WebScheduleInfo()
		{
			this.activities = new ActivitiesCollection(this);
			this.clientScriptRegisterKey = "ig_webscheduleinfo";
			this.javaScriptFile = "ig_webscheduleinfo.js";
			this.resourceJavaScript = "Infragistics.WebUI.WebSchedule.js.ig_webscheduleinfo.js";
		}

		#endregion Constructor

		#region Data

		/// <summary>
		/// The schedule's activities.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ActivitiesCollection Activities
		{
			get { return this.activities; }
		}

		/// <summary>
		/// The resources the views show.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ResourcesCollection VisibleResources
		{
			get { return this.visibleResources; }
		}

		/// <summary>
		/// Counts the changes to the schedule's activities.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Version
		{
			get { return this.version; }
			set { this.version = value; }
		}

		/// <summary>
		/// Takes a recurring series, whose occurrences the views show.
		/// </summary>
		internal void AddRecurrence(Recurrence recurrence)
		{
			if (!this.recurrences.Contains(recurrence))
				this.recurrences.Add(recurrence);
		}

		/// <summary>
		/// The visible activities overlapping the span from startUtc to endUtc, earliest first:
		/// the single ones and the occurrences of the recurring series (a series' root stands for
		/// its occurrences).
		/// </summary>
		public ArrayList GetActivities(SmartDate startUtc, SmartDate endUtc)
		{
			ArrayList result = new ArrayList();
			foreach (Activity activity in this.activities)
			{
				if (activity.IsRecurring && activity.Recurrence != null && this.recurrences.Contains(activity.Recurrence))
					continue;
				if (activity.StartDateTimeUtc < endUtc && (activity.EndDateTimeUtc > startUtc
					|| (activity.Duration == TimeSpan.Zero && activity.StartDateTimeUtc >= startUtc)))
					result.Add(activity);
			}
			foreach (Recurrence recurrence in this.recurrences)
				result.AddRange(recurrence.GetOccurrences(startUtc, endUtc));
			for (int i = result.Count - 1; i >= 0; i--)
				if (!((Activity)result[i]).VisibleResolved)
					result.RemoveAt(i);
			result.Sort(new ActivityStartComparer());
			return result;
		}

		private class ActivityStartComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((Activity)x).StartDateTimeUtc.CompareTo(((Activity)y).StartDateTimeUtc);
			}
		}

		#endregion Data

		#region Days and time zone

		/// <summary>
		/// The time zone the schedule shows its times in; the server's by default.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TimeZoneInfo TimeZone
		{
			get { return this.timeZone; }
			set { this.timeZone = value == null ? TimeZoneInfo.Local : value; }
		}

		public SmartDate ConvertUtcToTimeZoneTime(SmartDate utc)
		{
			if (utc == null)
				return null;
			return new SmartDate(TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc.Value, DateTimeKind.Utc), this.timeZone));
		}

		public SmartDate ConvertTimeZoneTimeToUtc(SmartDate time)
		{
			if (time == null)
				return null;
			DateTime local = DateTime.SpecifyKind(time.Value, DateTimeKind.Unspecified);
			if (this.timeZone.IsInvalidTime(local))
				local = local.AddHours(1);
			return new SmartDate(TimeZoneInfo.ConvertTimeToUtc(local, this.timeZone));
		}

		/// <summary>
		/// The date with its seconds dropped.
		/// </summary>
		public static SmartDate RemoveSeconds(SmartDate date)
		{
			if (date == null)
				return null;
			DateTime value = date.Value;
			return new SmartDate(new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, 0));
		}

		/// <summary>
		/// The start of today in UTC.
		/// </summary>
		[Browsable(false)]
		public SmartDate UtcToday
		{
			get { return new SmartDate(DateTime.UtcNow.Date); }
		}

		/// <summary>
		/// The start of the active day in UTC: the start of today in the schedule's time zone
		/// until a day is set.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SmartDate ActiveDayUtc
		{
			get
			{
				object ticks = this.ViewState[ActiveDayUtcId];
				if (ticks is long)
					return new SmartDate(new DateTime((long)ticks));
				return this.ConvertTimeZoneTimeToUtc(this.ConvertUtcToTimeZoneTime(new SmartDate(DateTime.UtcNow)).Date);
			}
			set
			{
				SmartDate old = this.ActiveDayUtc;
				this.ViewState[ActiveDayUtcId] = value.Value.Ticks;
				if (old == value)
					return;
				ActiveDayChangedEventArgs e = new ActiveDayChangedEventArgs(this.ConvertUtcToTimeZoneTime(old), this.ConvertUtcToTimeZoneTime(value));
				if (this.InternalActiveDayChanged != null)
					this.InternalActiveDayChanged(this, e);
				if (this.activeDayChanged != null)
					this.activeDayChanged(this, e);
			}
		}

		/// <summary>
		/// The active day in the schedule's time zone. Posted back from the client, the
		/// ActiveDayChanging event may keep it.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleInfo_P_ActiveDay")]
		[LinkedEvent("OnActiveDayChanging")]
		public DateTime ActiveDay
		{
			get { return this.ConvertUtcToTimeZoneTime(this.ActiveDayUtc).Value.Date; }
			set { this.ActiveDayUtc = this.ConvertTimeZoneTimeToUtc(new SmartDate(value.Date)); }
		}

		/// <summary>
		/// Raises ActiveDayChanging for a new active day; whether a handler kept the old one.
		/// </summary>
		public virtual bool OnActiveDayChanging(DateTime newDay)
		{
			if (this.activeDayChanging == null)
				return false;
			ActiveDayChangingEventArgs e = new ActiveDayChangingEventArgs(new SmartDate(this.ActiveDay), new SmartDate(newDay.Date));
			this.activeDayChanging(this, e);
			return e.Cancel;
		}

		/// <summary>
		/// Whether the page handles the active day's events, so the client posts back for them.
		/// </summary>
		public bool ActiveDayEventsRegistered()
		{
			return this.activeDayChanging != null || this.activeDayChanged != null;
		}

		/// <summary>
		/// The culture the schedule formats dates in; empty for the page's.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleInfo_P_Culture")]
		[DefaultValue("")]
		public string Culture
		{
			get { return this.GetValue(CultureId, string.Empty); }
			set { this.SetValue(CultureId, value); }
		}

		[Browsable(false)]
		public CultureInfo CultureInfoResolved
		{
			get
			{
				string name = this.Culture;
				return name.Length == 0 ? CultureInfo.CurrentCulture : CultureInfo.GetCultureInfo(name);
			}
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleInfo_P_FirstDayOfWeek")]
		[DefaultValue(FirstDayOfWeek.Default)]
		public FirstDayOfWeek FirstDayOfWeek
		{
			get { return (FirstDayOfWeek)this.GetValue(FirstDayOfWeekId, (object)FirstDayOfWeek.Default); }
			set { this.SetValue(FirstDayOfWeekId, value); }
		}

		/// <summary>
		/// The first day of the week: as set, else the culture's.
		/// </summary>
		[Browsable(false)]
		public DayOfWeek FirstDayOfWeekResolved
		{
			get
			{
				FirstDayOfWeek first = this.FirstDayOfWeek;
				return first == FirstDayOfWeek.Default ? this.CultureInfoResolved.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)(int)first;
			}
		}

		/// <summary>
		/// The start and end of the working day, in the schedule's time zone.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleInfo_P_WorkDayStartTime")]
		public TimeSpan WorkDayStartTime
		{
			get { return (TimeSpan)this.GetValue(WorkDayStartTimeId, (object)TimeSpan.FromHours(8)); }
			set { this.SetValue(WorkDayStartTimeId, value); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleInfo_P_WorkDayEndTime")]
		public TimeSpan WorkDayEndTime
		{
			get { return (TimeSpan)this.GetValue(WorkDayEndTimeId, (object)TimeSpan.FromHours(17)); }
			set { this.SetValue(WorkDayEndTimeId, value); }
		}

		/// <summary>
		/// The span the views show, which the schedule holds the activities of.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FrameInterval FrameInterval
		{
			get
			{
				if (this.frameInterval == null)
					this.frameInterval = new FrameInterval(this);
				return this.frameInterval;
			}
		}

		#endregion Days and time zone

		#region Settings

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleInfo_P_EnableMultiResourceCaption")]
		[DefaultValue(false)]
		public bool EnableMultiResourceCaption
		{
			get { return this.GetValue(EnableMultiResourceCaptionId, false); }
			set { this.SetValue(EnableMultiResourceCaptionId, value); }
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleInfo_P_EnableReminders")]
		[DefaultValue(true)]
		public bool EnableReminders
		{
			get { return this.GetValue(EnableRemindersId, true); }
			set { this.SetValue(EnableRemindersId, value); }
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleInfo_P_DefaultReminderInterval")]
		public TimeSpan DefaultReminderInterval
		{
			get { return (TimeSpan)this.GetValue(DefaultReminderIntervalId, (object)TimeSpan.FromMinutes(15)); }
			set { this.SetValue(DefaultReminderIntervalId, value); }
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleInfo_P_LoggedOnUserName")]
		[DefaultValue("")]
		public string LoggedOnUserName
		{
			get { return this.GetValue(LoggedOnUserNameId, string.Empty); }
			set { this.SetValue(LoggedOnUserNameId, value); }
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleInfo_P_ActiveResourceName")]
		[DefaultValue("")]
		public string ActiveResourceName
		{
			get { return this.GetValue(ActiveResourceNameId, string.Empty); }
			set { this.SetValue(ActiveResourceNameId, value); }
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleInfo_P_ClientEvents")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public WebScheduleInfoClientEvents ClientEvents
		{
			get
			{
				WebScheduleInfoClientEvents events = this.GetSubObject("ClientEvents") as WebScheduleInfoClientEvents;
				if (events == null)
				{
					events = new WebScheduleInfoClientEvents(this, this.IsTrackingViewState);
					this.SetSubObject("ClientEvents", events);
				}
				return events;
			}
		}

		protected override IStateManager CreateSubObject(string id)
		{
			if (id == "ClientEvents")
				return this.ClientEvents;
			return base.CreateSubObject(id);
		}

		#endregion Settings

		#region Views

		/// <summary>
		/// Whether the request is a client callback, in which a view renders again.
		/// </summary>
		[Browsable(false)]
		public bool IsCallBack
		{
			get { return this.Page != null && this.Page.IsCallback; }
		}

		/// <summary>
		/// A view shows this schedule: the span it shows joins the schedule's.
		/// </summary>
		internal void Connect(WebScheduleViewBase view)
		{
			if (!this.views.Contains(view))
				this.views.Add(view);
			this.UpdateFrameInterval(view);
		}

		internal void UpdateFrameInterval(WebScheduleViewBase view)
		{
			FrameInterval interval = new FrameInterval(this);
			if (view.GetFrameInterval(interval))
				this.FrameInterval.Include(interval);
		}

		/// <summary>
		/// A view's script: written now when the schedule's own script is written already (or
		/// now is asked for), else kept to follow the schedule's script, which the views' need.
		/// </summary>
		internal void RegisterScriptBlock(string script, bool now, HtmlTextWriter writer)
		{
			string block = "<script type=\"text/javascript\">" + script + "</script>";
			if (now || this.scriptsRendered)
				writer.Write(block);
			else
				this.pendingScripts.Append(block);
		}

		#endregion Views

		#region Client state and callbacks

		/// <summary>
		/// The schedule's posted client state: its properties (the active day), set through the
		/// events they are linked to.
		/// </summary>
		protected override void OnLoadPostControlState(XmlNode xmlNode, object targetObject, ArrayList eventList)
		{
			ClientStateXmlParser.ProcessXmlData(this, xmlNode, targetObject);
		}

		/// <summary>
		/// A callback of a view: "id" names the view, "operation" what happened; Navigate and
		/// ActiveDaySync carry the new "ActiveDay" (year-month-day), which the schedule moves to
		/// (unless ActiveDayChanging keeps the day) before the view renders again.
		/// </summary>
		void ICallbackEventHandler.RaiseCallbackEvent(string eventArgument)
		{
			Hashtable context = SmartCallback.ParseContext(eventArgument);
			string operation = context["operation"] as string;
			string day = context["ActiveDay"] as string;
			if (day != null && (operation == "Navigate" || operation == "ActiveDaySync"))
			{
				DateTime newDay = DateTime.ParseExact(day, "yyyy-M-d", CultureInfo.InvariantCulture);
				if (newDay != this.ActiveDay && !this.OnActiveDayChanging(newDay))
					this.ActiveDay = newDay;
			}
			this.callbackResult = string.Empty;
			string id = context["id"] as string;
			foreach (WebScheduleViewBase view in this.views)
				if (view.ClientID == id || view.UniqueID == id)
				{
					this.UpdateFrameInterval(view);
					ISmartCallbackRender target = view as ISmartCallbackRender;
					if (target != null)
						this.callbackResult = target.Render(context).ToString();
				}
		}

		string ICallbackEventHandler.GetCallbackResult()
		{
			return this.callbackResult;
		}

		#endregion Client state and callbacks

		#region Rendering

		protected override SmartRenderer CreateRenderer()
		{
			return new WebScheduleInfoRenderer(this, this.WebAgent);
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (this.Page != null)
				this.Page.ClientScript.GetCallbackEventReference(this, "arg", "ig_callbackDone", "context", "ig_callbackError", true);
		}

		/// <summary>
		/// Writes the schedule's client state field and script, then the scripts of the views
		/// rendered before it.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.EnsureRenderer();
			this.renderer.RenderPostDataField(writer);
			this.renderer.RenderControlCreate(writer, "WebScheduleInfo");
			this.scriptsRendered = true;
			writer.Write(this.pendingScripts.ToString());
			this.pendingScripts.Length = 0;
		}

		/// <summary>
		/// The schedule's client object: its UniqueID (the callback target), the active day
		/// (year-month-day, month from 0) and the client events.
		/// </summary>
		private class WebScheduleInfoRenderer : SmartRenderer
		{
			public WebScheduleInfoRenderer(WebScheduleInfo info, WebAgent webAgent) : base(info, webAgent)
			{
			}

			protected override void RenderControlProperties(ArrayList propertyList, StringBuilder buffer)
			{
				WebScheduleInfo info = (WebScheduleInfo)this.smartWebControl;
				DateTime day = info.ActiveDay;
				propertyList.Add(info.UniqueID);
				propertyList.Add(day.Year + "-" + (day.Month - 1) + "-" + day.Day);
				base.RenderControlProperties(propertyList, buffer);
			}

			public override void RenderContents(HtmlTextWriter writer)
			{
			}
		}

		#endregion Rendering
	}
}
