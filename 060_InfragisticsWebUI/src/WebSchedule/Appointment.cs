using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using Infragistics.WebUI.Shared;
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Security.Permissions;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The base object for all UltraWebSchedule scheduling.  Represents an entity that takes place
	/// over time, such as a meeting or a vacations
	/// </summary>
	[AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal), 
		ToolboxItem(false)]
	public partial class Appointment : Activity
	{

		#region Class Members
		protected const string SubjectId = "Subject";
		protected const string LocationId = "Location";
		protected const string DescriptionId = "Description";

		
		protected const string defaultLocation = "";
		protected const string defaultDescription = "";
		
		private static string DefaultSubject
		{
			get { return SR.GetString( "DefaultAppointmentSubject" ); }
		}
		#endregion // Class Members
		#region CreateOccurrence

		public override Activity CreateOccurrence(SmartDate startDateTime)
		{
			// The occurrence is built from this activity's Recurrence, so this is meant for a
			// recurrence root with a series attached.
			return new AppointmentOccurrence( Recurrence, startDateTime );
		}

		public override Activity CreateVariance(SmartDate originalStartDateTimeUtc, SmartDate newStartDateTimeUtc){

            // Variances can only be made from a recurrence root, just as the base method requires.
            if (this.Kind != ActivityKind.RecurrenceRoot)
            {
				throw new InvalidOperationException( SR.GetString( "E_ActivityKind" ) );
            }
			
			AppointmentVariance nuVariance = new AppointmentVariance( this.ScheduleInfo, this.Recurrence);
			if( originalStartDateTimeUtc != null )
				((IVariance)nuVariance).OriginalStartDateTimeUtc = nuVariance.OriginalStartDateTimeUtc = originalStartDateTimeUtc;
            if (newStartDateTimeUtc != null)
                nuVariance.StartDateTimeUtc = newStartDateTimeUtc;
            // The variance joins the series' Variances and takes its key only when a Recurrence
            // exists. Otherwise it is returned detached, with no RecurrenceKey.
            if (this.Recurrence != null)
            {
                this.Recurrence.Variances.Add(nuVariance);
                nuVariance.RecurrenceKey = this.Recurrence.Key;
            }
            return nuVariance;
		}


		#endregion CreateOccurrence

		#region Constructor
		
		
		/// <summary>
		/// Blank Constructor.  Each Appointment is tied to a specific UltraWebSchedule instance.
		/// </summary>
		public Appointment(WebScheduleInfo owningScheduleInfo) : base(owningScheduleInfo)
		{
		}


        /// <summary>
        /// Constructor for an appointment that includes basic entity data.
        /// </summary>
        /// <param name="scheduleInfo">scheduleinfo</param>
        /// <param name="ownerKey">Resource key of the person who owns this appointment</param>
        /// <param name="startDateTimeUtc">The time the appointment begins</param>
        /// <param name="duration">The length of the appointment</param>
        internal Appointment(WebScheduleInfo scheduleInfo, string ownerKey, SmartDate startDateTimeUtc, TimeSpan duration)
            : base(scheduleInfo, ownerKey, startDateTimeUtc, duration)
        {

        }

        /// <summary>
        /// Constructor for an appointment that includes basic entity data.
        /// </summary>
        /// <param name="scheduleInfo">scheduleinfo</param>
        /// <param name="ownerKey">Resource key of the person who owns this appointment</param>
        /// <param name="startDateTimeUtc">The time the appointment begins</param>
        /// <param name="duration">The length of the appointment</param>
        /// <param name="subject">String identifier for the appointment</param>
        internal Appointment(WebScheduleInfo scheduleInfo, string ownerKey, SmartDate startDateTimeUtc, TimeSpan duration, string subject)
            : base(scheduleInfo, ownerKey, startDateTimeUtc, duration)
        {
            this.Subject = subject;
        }

        #region Constructor

        internal Appointment(Recurrence recurrence)
            : base(recurrence)
        {

        }
        #endregion Constructor

		#endregion Constructor

		#region Value Properties

		#region Subject
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_Appointment_P_Subject")]
		[LocalizedCategory("LC_Appearance")]
		public virtual string Subject
		{
			get
			{
				// Until a subject is set, reads return the localized default subject string.
				return this.GetValue( SubjectId, DefaultSubject );
			}
			set
			{
				this.SetValue( SubjectId, value );
			}
		}
		#endregion Subject
		#region Location
		
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_Appointment_P_Location")]
		public virtual string Location
		{
			get
			{
				return this.GetValue( LocationId, defaultLocation );
			}
			set
			{
				this.SetValue( LocationId, value );
			}
        }

        #endregion Location
        #region Description

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("LD_Appointment_P_Description")]
        [LocalizedCategory("LC_Appearance")]
        public virtual string Description
        {
            get
            {
                return this.GetValue(DescriptionId, defaultDescription);
            }
            set
            {
                this.SetValue(DescriptionId, value);
            }
        }
        #endregion Description


		#endregion Value Properties


	}
}
