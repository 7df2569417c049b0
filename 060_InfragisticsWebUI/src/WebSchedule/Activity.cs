/*
 * Keeps the data of one scheduled entry as keyed values in the WebDataObject state store. Each
 * value is read through GetValue with a default, so unset values fall back to the constants below.
 * The start is stored in UTC and the length as a duration; both end properties are derived from
 * those two, and the local-time properties convert through the owning WebScheduleInfo when one is
 * attached. Setting an end records it in internalEndDateUtc so that a later start assignment
 * rebuilds the duration from that end. A Kind value separates stand-alone, recurrence-root,
 * occurrence and variance entries, and CreateRecurrence turns a stand-alone entry into a root
 * linked to a Recurrence sub-object. Resource, visibility and reminder answers combine the entry's
 * own values with settings read from the schedule info.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using Infragistics.WebUI.Shared;
using System;
using System.Text;
using System.Web.UI;
using System.Security.Permissions;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// An entity of time where a person can be scheduled. Can be long events, such as conferences, or short events, short meetings etc.
	/// </summary>
	public class Activity : WebDataObject
	{
		#region Private Class Members

		#region States Ids
		/// <summary>
		/// Each property passes one of these keys to GetValue and SetValue; the Kind key is the one
		/// read by all of the Is… properties.
		/// </summary>
		protected const string ResourceKeyId = "OrganizerKey";
		protected const string StartDateTimeId = "StartDateTime";
		protected const string DurationId = "Duration";
		protected const string AllDayEventId = "AllDayEvent";
		protected const string StatusId = "Status"; // conversion from CalendarEventStatus
		protected const string EnableReminderId = "EnableReminder";
		protected const string ReminderIntervalId = "ReminderInterval";
		protected const string ImportanceId = "Importance";
		protected const string ShowTimeAsId = "ShowTimeAs";
		protected const string IsRecurringId = "IsRecurring";   // is this a master occurrence with an associated pattern?
        protected const string KindId = "Kind";                 // type of occurrence, parent or child

        protected const string OriginalStartDateTimeUtcId = "OriginalStartDateTimeUtcId"; // stored only in child occurrences
        protected const string RecurrenceKeyId = "RecurrenceKey"; // from the Recurrence object;
		
		protected const string VarianceKeyId = "VarianceKey"; // key so we can remember original occurrence for a variance (in the dataobject store generator)
		private   const string OldRecurrenceKeyId = "OldRecurrenceKey";

        protected const string LockedId = "Locked";
		protected const string VisibleId = "Visible";
		protected const string RecurrencePatternId = "RecurrencePattern";
		protected const string ActivityDataRowId = "ActivityDataRowId";
		protected const string StyleId = "Style";		
		/// <summary>
		/// Key of the Recurrence sub-object itself, as opposed to RecurrenceKeyId, which holds only
		/// the recurrence's key string.
		/// </summary>
		internal const string RecurrenceObjectId = "Recurrence";
		#endregion //States Ids

		#region Default Values
		/// <summary>
		/// Returned when nothing has been stored under the matching key, so a fresh activity is
		/// visible, reminder-enabled, not all-day, normal status and importance, and shown as busy.
		/// </summary>
		private const bool allDayEventDefault = false;
		private const bool enableReminderDefault = true;
		private const bool lockedDefault = false;
		private const ActivityStatus defaultStatus = ActivityStatus.Normal;
		private const bool visibleDefault = true;
		private const Importance defaultImportance = Importance.Normal;
		private const ShowTimeAs defaultShowTimeAs = ShowTimeAs.Busy;
		#endregion //Default Values

		/// <summary>
		/// Thirty minutes, the duration reported before any Duration has been stored.
		/// </summary>
		static TimeSpan defaultDuration = new TimeSpan(30 * TimeSpan.TicksPerMinute);

		/// <summary>
		/// Owning schedule info; it may be null, and some members check for that while Resource,
		/// ResetStartDateTime, ReminderInterval and EnableReminderResolved require it to be set.
		/// </summary>
		WebScheduleInfo scheduleInfo;

		/// <summary>
		/// End time in UTC recorded by either end setter; the StartDateTimeUtc setter reapplies it
		/// after storing the new start and then clears it.
		/// </summary>
		internal SmartDate internalEndDateUtc;
		/// <summary>
		/// Neighbouring occurrences, held in plain fields rather than in the state store and
		/// reached through PreviousOccurrence and NextOccurrence.
		/// </summary>
		internal Activity prevOccur;
		internal Activity nextOccur;

		#endregion //Private Class Members

		#region Private/Protected Methods & Properties

		#region CreateSubObject

		/// <summary>
		/// For the style key, supplies the object from the Style property, which creates and
		/// registers one on first use; every other key is left to the base implementation.
		/// </summary>
		protected override IStateManager CreateSubObject(string Id)
		{
            if (Id == Activity.StyleId)
				return this.Style;

			return base.CreateSubObject (Id);
		}

		#endregion CreateSubObject
		
		#region Constructors

		/// <summary>
		/// Constructor for an activity belongs to an ultraWebSchedule.
		/// </summary>
		/// <param name="scheduleInfo"></param>
		public Activity(WebScheduleInfo scheduleInfo)
		{
			// Only the schedule info is stored; no state values are written, so every property
			// returns its default until set.
			this.scheduleInfo = scheduleInfo;
			this.EnableViewState = false;
		}

        public Activity( Recurrence recurrence )
        {
            // The schedule info is taken from the recurrence, so a null recurrence throws here
            // before SetRecurrence runs.
            this.scheduleInfo = recurrence.ScheduleInfo;

            // Stores both the Recurrence sub-object and its key string.
            this.SetRecurrence(recurrence);

            this.EnableViewState = false;
        }

        internal Activity(WebScheduleInfo scheduleInfo, string resourceKey, SmartDate startDateTimeUtc, TimeSpan duration)
        {
            // The schedule info is assigned first so that the StartDateTimeUtc and Duration
            // setters below can increment its Version.
            this.scheduleInfo = scheduleInfo;
            
            // A null resource key is stored as "-999"; any other value, including an empty string,
            // is kept as given.
            if( resourceKey == null )
            {
                this.ResourceKey = "-999";
            }
            else
            {
                this.ResourceKey = resourceKey;
            }

            // Start is set before Duration; internalEndDateUtc is still null here, so the start
            // setter reapplies no end and the following Duration assignment decides the length.
            this.StartDateTimeUtc = startDateTimeUtc;
            this.Duration = duration;

            this.EnableViewState = false;
        }

		/// <summary>
		/// Attaches an owning schedule info to an existing activity without touching any stored
		/// value.
		/// </summary>
		internal void InitScheduleInfo( WebScheduleInfo scheduleInfo )
		{
			this.scheduleInfo = scheduleInfo;
		}

		#endregion Constructors

		#region CreateOccurrence

		/// <summary>
		/// Creates an occurrence based on this activity.
		/// </summary>
		/// <param name="startDateTime">the exact starttime the occurrence is to have</param>
		/// <returns></returns>
        public virtual Activity CreateOccurrence(SmartDate startDateTime)
        {
            // The base activity creates no occurrence and returns null; Appointment overrides this
            // to build an AppointmentOccurrence.
            return null;
        }

		#endregion CreateOccurrence

		#region Value Properties

		#region AllDayEvent
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("LD_Appointment_P_AllDayEvent")]
		public virtual bool AllDayEvent
		{
			get
			{
                return this.GetValue(AllDayEventId, allDayEventDefault);
			}
			set
			{
                this.SetValue(AllDayEventId, value);
			}
		}

		#endregion AllDayEvent
		#region Status
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_Appointment_P_Status")]
		[LocalizedCategory("LC_Behavior")]
		public virtual ActivityStatus Status
		{
			get
			{
                // The default is boxed, so the value comes back as object and is cast back to
                // ActivityStatus; Importance and ShowTimeAs follow the same pattern.
                return (ActivityStatus)this.GetValue(StatusId, (object)defaultStatus);
			}
			set
			{
                this.SetValue(StatusId, value);
			}
		}
		#endregion Status

		#region Duration

		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_Appointment_P_Duration")]
		public virtual TimeSpan Duration
		{
			get
			{
				return this.GetValue(Activity.DurationId, defaultDuration);
			}
			set
			{
				// A new duration moves both derived end times, and the schedule info's Version
				// counter is incremented whenever one is attached.
				this.SetValue(Activity.DurationId, value);
				if (this.ScheduleInfo != null)
				{
					scheduleInfo.Version++;
				}
			}
		}
		#endregion Duration		
		
		#region EndDateTimeUtc

		[LocalizedDescription("LD_Appointment_P_EndDateTimeUtc")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SmartDate EndDateTimeUtc
		{
			get
			{
				// Derived, not stored: the UTC start plus the stored duration.
				return this.StartDateTimeUtc + this.Duration;
			}
			set
			{
				// Trimmed by WebScheduleInfo.RemoveSeconds, the same call the start setter uses,
				// so the comparison below sees both values in the same form.
				SmartDate newEndDateTime = WebScheduleInfo.RemoveSeconds(value);
                // Recorded as the pending end so that a later StartDateTimeUtc assignment keeps
                // this end and recomputes the duration.
                this.internalEndDateUtc = newEndDateTime;

                // When the value already equals start plus duration, nothing further is written.
                if (newEndDateTime != this.EndDateTimeUtc)
				{
					// An end before the start moves the start there, and the start setter then
					// reapplies this pending end, which leaves a zero duration. For example, a
					// start of 10:00 with 60 minutes and a new end of 09:30 gives a start of 09:30
					// and a duration of 0.
					if (newEndDateTime < this.StartDateTimeUtc)
					{
						this.StartDateTimeUtc = newEndDateTime;
					}

					// Written straight to the state key, so unlike the Duration setter this does
					// not increment Version.
					this.SetValue(DurationId, newEndDateTime - this.StartDateTimeUtc);
				}				
			}
		}

		#endregion EndDateTimeUtc
		#region EndDateTime

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_Appointment_P_EndDateTime")]
		public virtual SmartDate EndDateTime
		{
			get
			{
				// Local end: the converted local start plus the stored duration.
				return this.StartDateTime + this.Duration;
			}
			set
			{
				SmartDate newEndDateTime = value;
				// The local value is converted to UTC when schedule info is attached; without it,
				// the value is used as UTC unchanged.
				if (this.ScheduleInfo != null)
				{
					newEndDateTime = scheduleInfo.ConvertTimeZoneTimeToUtc( newEndDateTime );
				}
                // Stays set after the else branch below, so the next start assignment recomputes
                // the duration from this end; setting the end to 11:00 and then the start to 10:00
                // yields 60 minutes.
                this.internalEndDateUtc = newEndDateTime;

                // An end before the start goes through the start setter, which reapplies the
                // pending end and collapses the duration to zero.
                if (newEndDateTime < this.StartDateTimeUtc)
				{
					this.StartDateTimeUtc = newEndDateTime;
				}
				else
				{
					this.SetValue(DurationId, newEndDateTime - this.StartDateTimeUtc);
				}
			}
		}

		/// <summary>
		/// For internal use only!
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetEndDateTime()
		{
			// Places the end 30 minutes after the local start, passed through RemoveSeconds and
			// assigned through the EndDateTime setter.
			this.EndDateTime = WebScheduleInfo.RemoveSeconds( this.StartDateTime.AddMinutes( 30 ) );
		}

		#endregion EndDateTime
		#region EndDateTimeResolved
		protected SmartDate EndDateTimeResolved
		{
			get
			{
				// the hope is that db unused data are left blank cause if invalid values are left
				// in this part of the database then smart resizing is impossible
								
				SmartDate scheduledStart = this.StartDateTime;
				// The later of start and end is the resolved end for timed activities, so a
				// reversed pair still gives a forward range.
				SmartDate scheduledEnd = this.EndDateTime;				
				SmartDate tempEnd = ( scheduledStart > scheduledEnd ) ? scheduledStart : scheduledEnd;
				// For an all-day activity, the result is midnight after the end's date, taken from
				// scheduledEnd rather than tempEnd: an end at 14:00 on day D resolves to 00:00 on
				// day D+1, and so does an end at 00:00 on day D.
				if( !this.AllDayEvent )	// If I'm not all day
					return tempEnd;		//return that date.
				else
					return scheduledEnd.Date.AddDays( 1 ); // Otherwise get the next day
			}
		}

		#endregion EndDateTimeResolved
		#region StartDateTimeUtc		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("LD_Appointment_P_StartDateTimeUtc")]
		[LocalizedCategory("LC_Appearance")]
		public virtual SmartDate StartDateTimeUtc
		{
			get
			{
				// Without a stored start, the default is the schedule info's UtcToday; with no
				// schedule info, it is the local date converted to UTC and cut to its date part.
				if (this.scheduleInfo != null)
				{
					return this.GetValue( StartDateTimeId, scheduleInfo.UtcToday );
				}
				else
				{
					return this.GetValue( StartDateTimeId, SmartDate.Today.ToUniversalTime().Date );
				}
			}
			set
			{
				SmartDate newStartDateTime = WebScheduleInfo.RemoveSeconds(value);

                this.SetValue(StartDateTimeId, newStartDateTime);
                // A pending end recorded by an end setter is reapplied against the new start,
                // turning it into a new duration. The field is cleared afterwards so it applies
                // only once. If that end lies before the new start, the start collapses onto it: a
                // pending end of 09:00 with a new start of 10:00 leaves a start of 09:00 and a
                // duration of 0.
                if (this.internalEndDateUtc != null)
                {
                    this.EndDateTimeUtc = this.internalEndDateUtc;
                    this.internalEndDateUtc = null;
                }

				// Every start change increments the schedule info's Version counter when one is
				// attached.
				if (this.ScheduleInfo != null)
				{
					scheduleInfo.Version++;
				}
			}
		}

		#endregion StartDateTimeUtc
		#region StartDateTime

		[LocalizedDescription("LD_Appointment_P_StartDateTime")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SmartDate StartDateTime
		{
			get
			{
				// Local view of the stored UTC start; it equals the UTC value when no schedule
				// info is attached.
				if (this.ScheduleInfo != null)
				{
					return scheduleInfo.ConvertUtcToTimeZoneTime( this.StartDateTimeUtc );
				}
				else
				{
					return this.StartDateTimeUtc;
				}
			}
			set
			{
				if (this.ScheduleInfo != null)
				{
					this.StartDateTimeUtc = scheduleInfo.ConvertTimeZoneTimeToUtc( value );
				}
				else
				{
					this.StartDateTimeUtc = value;
				}
			}
		}
		
		/// <summary>
		/// For internal use only!
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetStartDateTime()
		{
			// Requires schedule info. The target is 09:00 on the date of the schedule info's
			// UtcToday, assigned as a local time; nothing happens if the start already equals it.
			if ( this.StartDateTime != SetDefaultAppointmentTime( this.scheduleInfo.UtcToday ) )
			{
				this.StartDateTime = SetDefaultAppointmentTime( this.scheduleInfo.UtcToday );
				// If the new start passes the end, the end is reset to 30 minutes after the new
				// start.
				if ( this.StartDateTime > this.EndDateTime )
				{
					this.ResetEndDateTime();
				}
			}
		}

		#endregion StartDateTime
		#region StartDateTimeResolved
		protected SmartDate StartDateTimeResolved
		{
			get
			{
				// the hope is that db unused data are left blank cause if invalid values are left
				// in this part of the database then smart resizing is impossible
								
				SmartDate scheduledStart = this.StartDateTime;
				SmartDate scheduledEnd = this.EndDateTime;				
				// The earlier of start and end; for an all-day activity, its time part is dropped,
				// so 15:00 on day D resolves to 00:00 on day D.
				SmartDate tempStart = (scheduledStart < scheduledEnd) ? scheduledStart : scheduledEnd;
				if( !this.AllDayEvent )	// If I'm not all day
					return tempStart;		//return that date.
				else
					return tempStart.Date; // Otherwise get the date
			}
		}

		#endregion StartDateTimeResolved
		#region OriginalStartDateTimeUtc
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SmartDate OriginalStartDateTimeUtc
		{
			get
			{
				// Returns null when no original start has been stored under the key; this class
				// only reads the value.
				return (SmartDate)this.GetValue( OriginalStartDateTimeUtcId, (SmartDate)null ); ;
			}
		}
		#endregion OriginalStartDateTimeUtc

		#region VarianceKey
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid VarianceKey
		{
			get
			{
				// An absent value reads as Guid.Empty, and assigning Guid.Empty stores null, so
				// the two states are interchangeable.
				object val = this.GetValue( VarianceKeyId, (object)null);

				if ( val != null )
				{
					return (Guid)val;
				}
				else
				{
					return Guid.Empty;					
				}
			}
			set
			{
				if ( value == Guid.Empty )
				{
					this.SetValue( VarianceKeyId, (object)null );
				}
				else
				{
					this.SetValue( VarianceKeyId, value );
				}
			}
		}
		#endregion VarianceKey

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Style Style
		{
			get 
			{ 
                // Created on first read and registered as a sub-object, so reading Style yields an
                // instance even when none was stored; HasStyle checks without creating one.
                Style style = this.GetSubObject(StyleId) as Style;
				if (style == null)
				{
					style = new Style();	
					this.SetSubObject(StyleId, style);
				}

				return style;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
		public virtual bool HasStyle
		{
			get 
			{ 
				// Only looks up the sub-object, so it reports false until a style sub-object
				// exists.
				Style style = this.GetSubObject(StyleId) as Style;
				return (null != style);
			}
		}

		#endregion Value Properties

		#region WebScheduleInfo

		/// <summary>
		/// The owning webscheduleinfo.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public WebScheduleInfo ScheduleInfo
		{
			get
			{
				return this.scheduleInfo;
			}
		}

        /// <summary>
        /// Indicates whether underlying scheduleinfo is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), Browsable(false)]
        public bool HasScheduleInfo
        {
            get { return this.scheduleInfo != null; }
        }

        #endregion WebScheduleInfo

        #region SetDefaultAppointmentTime

        /// <summary>
        /// From the given datetime, extend this to be 9am on the given day.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        private SmartDate SetDefaultAppointmentTime(SmartDate dateTime)
        {
            // Keeps only the year, month and day of the given value and sets the time to 09:00:00,
            // so any time part of the input is ignored.
            SmartDate resultTime = new SmartDate( dateTime.Year, dateTime.Month, dateTime.Day, 9, 0, 0 );
						
			return resultTime;
        }

		#endregion SetDefaultAppointmentTime

		#region IsSelected

		/// <summary>
		/// Indicates whether an activity is currently selected.  Stays false for Web Controls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		internal bool IsSelected
		{
			get
			{
				// Always false for this class.
				return false;
			}
		}
		#endregion IsSelected

		#region Visible
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_Appointment_P_Visible")]
		public virtual bool Visible
		{
			get
			{
                return this.GetValue(VisibleId, visibleDefault);
			}
			set
			{
                this.SetValue(VisibleId, value);
			}
		}
		#endregion Visible		
		#region Min
		private SmartDate Min(SmartDate d1, SmartDate d2)
		{
			// When the two dates are equal, d2 is returned.
			if (d1 < d2)
				return d1;
			return d2;
		}
		#endregion Min

		#region Recurrence

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_P_Appointment_Recurrence")]
		public Recurrence Recurrence
		{
			get
			{
                // Null when no recurrence sub-object has been set.
                return base.GetSubObject(Activity.RecurrenceObjectId) as Recurrence;
			}
		}

        public void SetRecurrence( Recurrence recurrence )
        {
            // A null recurrence clears the stored key to null; this path writes the key directly
            // and does not call SaveOriginalRecurrenceKey.
            base.SetSubObject(Activity.RecurrenceObjectId, recurrence);
            base.SetValue(RecurrenceKeyId, recurrence != null ? recurrence.Key : null );
        }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RecurrenceKey
        {
			get
			{
                return base.GetValue( RecurrenceKeyId, (string)null );
			}
            set
            {
                // Clearing the key (null or empty) first records the current key under
                // OldRecurrenceKeyId; this has to run before SetValue overwrites it.
                if(value == null || value.Length == 0)
                   SaveOriginalRecurrenceKey();
                   
                this.SetValue(RecurrenceKeyId, value);
            }
		}
        private void SaveOriginalRecurrenceKey()
        {
			// Nothing is recorded when there is no current key to save.
			string recurrenceKey = this.RecurrenceKey;
			if (recurrenceKey == null || recurrenceKey.Length == 0)
				return;


			// A key that does not parse as an integer is recorded as -999, so "42" is stored as 42
			// and "abc" as -999.
			int iKey = -999;
			try
			{
				if (recurrenceKey != null)
					iKey = int.Parse(recurrenceKey);
			}
			catch (FormatException)
			{ }

            this.SetValue(Activity.OldRecurrenceKeyId, iKey);
        }
		

        /// <summary>     
        /// 
        /// </summary>
        /// <returns></returns>
        public bool CreateRecurrence()
        {
            // Occurrences and variances cannot own a recurrence; only stand-alone or root
            // activities get past this check.
            if (this.Kind == ActivityKind.Occurrence || this.Kind == ActivityKind.Variance)
            {
                throw new InvalidOperationException( SR.GetString( "E_ActivityKind" ) );
            }

			// we already got one
			if (this.Recurrence != null)
			{
				return false;
			}

            Recurrence recurrence = new Recurrence(this);
            this.SetRecurrence(recurrence);

            // Kind becomes RecurrenceRoot, which is what IsRecurring reports; the separate
            // IsRecurringId value is not touched here.
            this.Kind = ActivityKind.RecurrenceRoot;

            // Registration with the schedule info happens only when both Owner and the schedule
            // info are set; otherwise the recurrence is linked to this activity alone.
            if (this.Owner != null && this.scheduleInfo != null)
            {
                scheduleInfo.AddRecurrence(recurrence);
            }

			return true;
		}

        /// <summary>
        /// Stores the variance change information in a separate appointment which cannot save in the generator; Depends on the sub-class to implement it
        /// </summary>
        /// <param name="OriginalStartDateTimeUtc">Original appointment's Start Date</param>
        /// <param name="NewStartDateTimeUtc">New Start Date</param>
        /// <returns></returns>
        public virtual Activity CreateVariance(SmartDate OriginalStartDateTimeUtc, SmartDate NewStartDateTimeUtc)
        {
            // The base checks the kind and returns null; Appointment overrides this to build and
            // register an AppointmentVariance.
            if (this.Kind != ActivityKind.RecurrenceRoot)
            {
                throw new InvalidOperationException( SR.GetString( "E_ActivityKind" ) );
            }

            return null;
        }


        #endregion Recurrence
        #region IVariance Members

        /// <summary>
        /// Indicates whether this activity is a stand-alone activity
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsStandAlone
        {
            // All four Is… checks read the Kind key with StandAlone as the default, so an activity
            // with no stored kind counts as stand-alone.
            get { return (ActivityKind)base.GetValue( Activity.KindId, (object)ActivityKind.StandAlone) == ActivityKind.StandAlone; }
        }

        /// <summary>
        /// Indicates whether this activity has a recurence pattern
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsRecurring
		{
            // Reads Kind, not the value written by SetRecurring.
            get { return (ActivityKind)base.GetValue(Activity.KindId, (object)ActivityKind.StandAlone) == ActivityKind.RecurrenceRoot; }
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVariance
        {
            get { return (ActivityKind)base.GetValue(Activity.KindId, (object)ActivityKind.StandAlone) == ActivityKind.Variance; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOccurrence
        {
            get { return (ActivityKind)base.GetValue(Activity.KindId, (object)ActivityKind.StandAlone) == ActivityKind.Occurrence; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        protected internal ActivityKind Kind
        {
            get { return (ActivityKind)base.GetValue(Activity.KindId, (object)ActivityKind.StandAlone); }
            // Assigning Kind changes which Is… property reports true; CreateRecurrence is the
            // shown path that sets RecurrenceRoot.
            set { base.SetValue(Activity.KindId, value); }
        }

		internal void SetRecurring(bool bRecurring)
		{
			// Writes IsRecurringId only; Kind and the Is… properties are unaffected.
			base.SetValue(IsRecurringId, bRecurring);
		}

		internal Activity PreviousOccurrence
		{
            get { return this.prevOccur; }
            set { this.prevOccur = value; }
		}

		internal Activity NextOccurrence
		{
            get { return this.nextOccur; }
            set { this.nextOccur = value; }
		}

        #endregion
        #region OffsetStartTime
        /// <summary>
        /// Changes the start time (and thus end time) by the given offset.  Used by smart scheduling in the UI.
        /// </summary>
        /// <param name="timeChange"></param>
        internal void OffsetStartTime(TimeSpan timeChange)
        {
            // Both new times are computed before anything is assigned, so a failed addition leaves
            // the activity unchanged.
            SmartDate startDateTime = this.StartDateTime;
            SmartDate endDateTime = this.EndDateTime;

            try{
            startDateTime = this.StartDateTime.Add(timeChange);
            endDateTime = this.EndDateTime.Add(timeChange);
            }
            catch ( ArgumentException ex )
            {
				// An ArgumentException raised while adding the offset is rethrown wrapped in a
				// general Exception with a localized message.
				throw new Exception( SR.GetString( "LE_Exception_3" ), ex );
            }

            // The start is assigned before the end, and the end assignment then sets the duration,
            // so a 10:00–11:00 activity shifted by 30 minutes becomes 10:30–11:30 with the same
            // length.
            this.StartDateTime = startDateTime;
            this.EndDateTime = endDateTime;

        }

        private void DetachTimer()
        {
        }
        #endregion OffsetStartTime
        #region IsMultiDay
        /// <summary>
        /// Returns true if an appointment takes place over multiple days.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool IsMultiDay
        {
            get
            {
                SmartDate startDate = this.StartDateTime;
                SmartDate endDate = this.EndDateTime;

                // special case, all day events that end at the start of the next day
                // are not multiday
                if (endDate == endDate.Date && endDate.AddDays(-1).Date == startDate.Date)
                    return false;

                // A start of 09:00 on day D with an end at 00:00 on D+1 counts as a single day,
                // while an end at 01:00 on D+1 counts as multi-day.
                return startDate.Date != endDate.Date;
            }
        }
        #endregion IsMultiDay

        #region Resources
        #region ResourceKey

        public virtual string ResourceKey
        {
            get
            {
                // Null when no key has been stored.
                return this.GetValue(ResourceKeyId, (string)null);
            }
            set
            {
                this.SetValue(ResourceKeyId, value);
            }
        }
        #endregion ResourceKey

        #region Resource

        public Resource Resource
        {
            get
            {
                // Requires schedule info; looks up the visible resources by the stored key.
                return this.scheduleInfo.VisibleResources[this.ResourceKey];
            }
        }
        #endregion Resource

        #region HasResource

        public bool HasResource
        {
            get
            {
                // Without schedule info, no resource can match.
                if (this.scheduleInfo == null)
                    return false;

                ResourcesCollection resources = this.scheduleInfo.VisibleResources;
                int count = resources.Count;

                bool bHasResources = count > 0;

                bool isUnassignedActivity = false;
                string resourceKey = this.ResourceKey;   // don't convert this into a property

                if (resourceKey != null)
                {
                    // A key equal to the unassigned-resource key marks the activity as unassigned.
                    if (resourceKey.CompareTo(Resource.UnassignedResourceKey) == 0)
                    {
                        isUnassignedActivity = true;
                    }

                    // If activity has an null/empty resource key, then it is converted to unassigned resource key. This change is done to avoid 
                    // crash issues in WebSchedule Event Manager else if such activities are there in the scheduleInfo. Sometimes an appointment
                    // with empty or Null reource key is retrieved from a recurrence and can be deleted from the appointment manager.
                    else if (resourceKey.Length == 0)
                    {
                        // Reading HasResource can therefore write ResourceKey as a side effect.
                        this.ResourceKey = Resource.UnassignedResourceKey;
                        isUnassignedActivity = true;
                    }
                }

                bool nameAssigned = false;
                
                // An unassigned activity counts as having a resource as soon as the visible
                // collection is non-empty.
                if (bHasResources)
                {
                    // special case, we know we have
                    if (isUnassignedActivity)
                    {
                        return true;
                    }

                    // At least one resource that is not the unassigned one must exist; if the only
                    // visible resource is the unassigned one, an activity with key "5" gets false.
                    for (int i = 0; i < count; i++)
                    {
                        if (resources[i].IsUnassigned == false)
                        {
                            nameAssigned = true;
                            break;
                        }
                    }
                }

                if (!nameAssigned)
                {
                    return false;
                }

                // Otherwise, the answer is whether the visible collection holds the activity's
                // key.
                return resources.ContainsKey(resourceKey);
            }
        }
        #endregion HasResource

        #region VisibleResolved

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal bool VisibleResolved
        {
            get
            {
                // not visible?  don't show.
                if (!this.Visible)
                    return false;

                // A resource found for the activity's key decides visibility; otherwise, the
                // unassigned resource's visibility is used.
                Resource activityResource = this.Resource;

                // unassigned activity...is everyone visible?
                if (activityResource != null)
                {
                    return this.Resource.Visible;
                }
                else
                {
                    if (this.scheduleInfo == null)
                        return true;
                    else
                        return this.scheduleInfo.VisibleResources.UnassignedResource.Visible;
                }
            }
        }

        #endregion VisibleResolved

        #endregion Resources

        #region EnableReminder
        [LocalizedDescription("LD_Appointment_P_EnableReminder")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("LC_Behavior")]
        public virtual bool EnableReminder
        {
            get
            {
                return this.GetValue(EnableReminderId, enableReminderDefault);
            }
            set
            {
                this.SetValue(EnableReminderId, value);
            }
        }
        #endregion EnableReminder
        #region ReminderInterval
        [LocalizedCategory("LC_Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("LD_Appointment_P_ReminderInterval")]
        public TimeSpan ReminderInterval
        {
            get
            {
                // Without a stored interval, the default is read from the schedule info on each
                // access, so changing that default affects every activity that has not set its
                // own; schedule info must be set.
                return this.GetValue(ReminderIntervalId, this.ScheduleInfo.DefaultReminderInterval);
            }
            set
            {
                this.SetValue(ReminderIntervalId, value);
            }
        }
        #endregion ReminderInterval
        #region Importance
        [LocalizedDescription("LD_Appointment_P_Importance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("LC_Behavior")]
        public virtual Importance Importance
        {
            get
            {
                return (Importance)this.GetValue(ImportanceId, (object)defaultImportance);
            }
            set
            {
                this.SetValue(ImportanceId, value);
            }
        }
        #endregion Importance		
        #region ShowTimeAs
        /// <summary>
        /// Matches defaultShowTimeAs, the value the getter returns when nothing is stored.
        /// </summary>
        [DefaultValue( ShowTimeAs.Busy )]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("LD_Appointment_P_ShowTimeAs")]
        [LocalizedCategory("LC_Behavior")]
        public virtual ShowTimeAs ShowTimeAs
        {
            get
            {
                return (ShowTimeAs)this.GetValue(ShowTimeAsId, (object)defaultShowTimeAs);
            }
            set
            {
                this.SetValue(ShowTimeAsId, value);
            }
        }

		#endregion ShowTimeAs
		#region EnableReminderResolved
		public bool EnableReminderResolved
		{
			get
			{
				// Reminders are off when they are disabled on the schedule info, set to an
				// explicit False on the activity's resource, or disabled on the activity itself.
				if ( !this.scheduleInfo.EnableReminders ||
					(this.HasResource && this.Resource.EnableReminders == DefaultableBoolean.False) ||
					!this.EnableReminder )
					return false;

                // When a logged-on user name is present and differs from the active resource name,
                // no reminder is given; a null or empty name skips this check.
                if (this.scheduleInfo.LoggedOnUserName != null && 
                    this.scheduleInfo.LoggedOnUserName.Length > 0 && 
                    this.scheduleInfo.LoggedOnUserName != this.scheduleInfo.ActiveResourceName)
					return false;

				if ( this.Status == ActivityStatus.Expired )
					return false;	// Not interested in expired events

				return true;
			}
		}

		#endregion EnableReminderResolved

		#region RecurrencePattern
		/// <summary>
		/// An xml string containing the recurrence pattern of this appointment.
		/// Internal use only.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		[LocalizedDescription("LD_Appointment_P_RecurrencePattern")]
        [System.ComponentModel.DefaultValue("")]
        public virtual string RecurrencePattern
		{
			get { 
                // An empty string when no pattern has been stored, matching the DefaultValue
                // attribute.
                return this.GetValue(RecurrencePatternId, string.Empty );
			}
			set {
                this.SetValue(RecurrencePatternId, value);

            }
		}
        #endregion RecurrencePattern
        #region DataRow

        /// <summary>
        /// Data object associated with the activity
        /// </summary>
        [Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), LocalizedDescription( "LD_Appointment_P_ActivityDataRowId" )]
        [LocalizedCategory( "LC_Behavior" )]
        public virtual object DataRow
        {
            get
            {
                // Null when nothing has been attached.
                return this.GetValue( ActivityDataRowId, (object)null );
            }
            set
            {
                this.SetValue( ActivityDataRowId, value );
            }
        }

		#endregion DataRow

        #endregion Private/Protected Methods & Properties

	}

}
