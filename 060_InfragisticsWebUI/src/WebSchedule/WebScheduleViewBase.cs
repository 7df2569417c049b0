using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Base of the schedule's views: the schedule (WebScheduleInfo) a view shows, found by its id
	/// when the view joins the page, the span of days it shows, its caption and navigation
	/// buttons, the styles of its appointments and the images appointments show.
	/// </summary>
	public abstract class WebScheduleViewBase : SmartWebControl
	{
		#region Constants

		protected const string AppointmentFormatStringId = "AppointmentFormatString";
		protected const string AppointmentTooltipFormatStringId = "AppointmentTooltipFormatString";

		/// <summary>
		/// The tooltip of an appointment: its times, then its subject and location on lines of
		/// their own.
		/// </summary>
		protected const string DefaultAppointmentTooltipFormatString = "<START_DATE_TIME> - <END_DATE_TIME><NEW_LINE><SUBJECT><NEW_LINE>(<LOCATION>)";

		private const string WebScheduleInfoIDId = "WebScheduleInfoID";
		private const string CaptionFormatStringId = "CaptionFormatString";
		private const string CaptionHeaderVisibleId = "CaptionHeaderVisible";
		private const string NavigationButtonsVisibleId = "NavigationButtonsVisible";
		private const string EnableAutoActivityDialogId = "EnableAutoActivityDialog";
		private const string Section508CompliantId = "Section508Compliant";
		private const string EnableKeyboardNavigationId = "EnableKeyboardNavigation";
		private const string NavigationAnimationId = "NavigationAnimation";

		private const string NavigationButtonStyleId = "NavigationButtonStyle";
		private const string AppointmentStyleId = "AppointmentStyle";
		private const string SelectedAppointmentStyleId = "SelectedAppointmentStyle";
		private const string FadedAppointmentStyleId = "FadedAppointmentStyle";
		private const string ResourceButtonStyleId = "ResourceButtonStyle";
		private const string ResourceButtonActiveStyleId = "ResourceButtonActiveStyle";

		internal const string ReminderImageName = "igsch_reminder.gif";
		internal const string RecurrenceImageName = "igsch_recurrence.gif";
		internal const string VarianceImageName = "igsch_variance.gif";

		#endregion Constants

		#region Members

		protected WebScheduleInfo webScheduleInfo;
		private bool connected;

		/// <summary>
		/// The URLs of the images an appointment's text can show.
		/// </summary>
		internal string reminderImageUrl;
		internal string recurrenceImageUrl;
		internal string varianceImageUrl;

		/// <summary>
		/// The view found its schedule.
		/// </summary>
		public event WebScheduleInfoConnectedEventHandler WebScheduleInfoConnected;

		#endregion Members

		#region Schedule

		/// <summary>
		/// The id of the WebScheduleInfo the view shows.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_WebScheduleInfoID")]
		[DefaultValue("")]
		public string WebScheduleInfoID
		{
			get { return this.GetValue(WebScheduleInfoIDId, string.Empty); }
			set { this.SetValue(WebScheduleInfoIDId, value); }
		}

		/// <summary>
		/// The schedule the view shows: as set, else the control WebScheduleInfoID names.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual WebScheduleInfo WebScheduleInfo
		{
			get
			{
				if (this.webScheduleInfo == null && this.WebScheduleInfoID.Length > 0)
				{
					Control container = this.NamingContainer;
					Control found = container == null ? null : container.FindControl(this.WebScheduleInfoID);
					if (found == null && this.Page != null)
						found = this.Page.FindControl(this.WebScheduleInfoID);
					this.webScheduleInfo = found as WebScheduleInfo;
				}
				return this.webScheduleInfo;
			}
			set { this.webScheduleInfo = value; }
		}

		/// <summary>
		/// Sets the span of time the view shows, so the schedule holds its activities; whether it set one.
		/// </summary>
		protected abstract bool SetFrameInterval(FrameInterval frameInterval);

		internal bool GetFrameInterval(FrameInterval frameInterval)
		{
			return this.SetFrameInterval(frameInterval);
		}

		/// <summary>
		/// The view joins the page: it finds its schedule and tells of it.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			this.ConnectScheduleInfo();
		}

		private void ConnectScheduleInfo()
		{
			WebScheduleInfo info = this.WebScheduleInfo;
			if (info == null || this.connected)
				return;
			this.connected = true;
			if (this.WebScheduleInfoConnected != null)
				this.WebScheduleInfoConnected(this, new WebScheduleInfoConnectedEventArgs(info));
			info.Connect(this);
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			this.SetupFixedImageNames();
			if (this.WebScheduleInfo != null)
				this.WebScheduleInfo.UpdateFrameInterval(this);
		}

		/// <summary>
		/// Resolves the URLs of the reminder, recurrence and variance images.
		/// </summary>
		protected void SetupFixedImageNames()
		{
			this.reminderImageUrl = this.ResolveImageUrl(ReminderImageName);
			this.recurrenceImageUrl = this.ResolveImageUrl(RecurrenceImageName);
			this.varianceImageUrl = this.ResolveImageUrl(VarianceImageName);
		}

		/// <summary>
		/// An activity's text from a format's tags (SUBJECT, LOCATION, DESCRIPTION,
		/// START_DATE_TIME, END_DATE_TIME, NEW_LINE and the REMINDER, RECURRENCE and VARIANCE
		/// images): as markup, or as plain text without the images for a tooltip.
		/// </summary>
		internal string FormatActivity(Activity activity, string format, bool markup, string timePattern)
		{
			if (this.reminderImageUrl == null)
				this.SetupFixedImageNames();
			Appointment appointment = activity as Appointment;
			CultureInfo culture = this.WebScheduleInfo.CultureInfoResolved;
			string[,] values = {
				{ "<SUBJECT>", appointment == null ? string.Empty : appointment.Subject },
				{ "<LOCATION>", appointment == null ? string.Empty : appointment.Location },
				{ "<DESCRIPTION>", appointment == null ? string.Empty : appointment.Description },
				{ "<START_DATE_TIME>", activity.StartDateTime.Value.ToString(timePattern, culture) },
				{ "<END_DATE_TIME>", activity.EndDateTime.Value.ToString(timePattern, culture) } };
			StringBuilder text = new StringBuilder(format);
			for (int i = 0; i < values.GetLength(0); i++)
				text.Replace(values[i, 0], markup ? HttpUtility.HtmlEncode(values[i, 1]) : values[i, 1]);
			text.Replace("<NEW_LINE>", markup ? "<br />" : "\n");
			text.Replace("<REMINDER_IMAGE>", markup && activity.EnableReminderResolved ? "<img uie=\"AIMA\" src=\"" + HttpUtility.HtmlAttributeEncode(this.reminderImageUrl) + "\" alt=\"\" />" : string.Empty);
			text.Replace("<RECURRENCE_IMAGE>", markup && activity.IsOccurrence ? "<img uie=\"AIMR\" src=\"" + HttpUtility.HtmlAttributeEncode(this.recurrenceImageUrl) + "\" alt=\"\" />" : string.Empty);
			text.Replace("<VARIANCE_IMAGE>", markup && activity.IsVariance ? "<img uie=\"AIMV\" src=\"" + HttpUtility.HtmlAttributeEncode(this.varianceImageUrl) + "\" alt=\"\" />" : string.Empty);
			return text.ToString();
		}

		#endregion Schedule

		#region Appearance and behaviour

		/// <summary>
		/// The format of the caption's date; empty for the culture's long date.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_CaptionFormatString")]
		[DefaultValue("")]
		public virtual string CaptionFormatString
		{
			get { return this.GetValue(CaptionFormatStringId, string.Empty); }
			set { this.SetValue(CaptionFormatStringId, value); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_CaptionHeaderVisible")]
		[DefaultValue(true)]
		public bool CaptionHeaderVisible
		{
			get { return this.GetValue(CaptionHeaderVisibleId, true); }
			set { this.SetValue(CaptionHeaderVisibleId, value); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_NavigationButtonsVisible")]
		[DefaultValue(true)]
		public bool NavigationButtonsVisible
		{
			get { return this.GetValue(NavigationButtonsVisibleId, true); }
			set { this.SetValue(NavigationButtonsVisibleId, value); }
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_EnableAutoActivityDialog")]
		[DefaultValue(true)]
		public bool EnableAutoActivityDialog
		{
			get { return this.GetValue(EnableAutoActivityDialogId, true); }
			set { this.SetValue(EnableAutoActivityDialogId, value); }
		}

		[LocalizedCategory("LC_Accessibility")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_Section508Compliant")]
		[DefaultValue(false)]
		public bool Section508Compliant
		{
			get { return this.GetValue(Section508CompliantId, false); }
			set { this.SetValue(Section508CompliantId, value); }
		}

		[LocalizedCategory("LC_Accessibility")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_EnableKeyboardNavigation")]
		[DefaultValue(false)]
		public bool EnableKeyboardNavigation
		{
			get { return this.GetValue(EnableKeyboardNavigationId, false); }
			set { this.SetValue(EnableKeyboardNavigationId, value); }
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_NavigationAnimation")]
		[DefaultValue(NavigationAnimation.None)]
		public NavigationAnimation NavigationAnimation
		{
			get { return (NavigationAnimation)this.GetValue(NavigationAnimationId, (object)NavigationAnimation.None); }
			set { this.SetValue(NavigationAnimationId, value); }
		}

		#endregion Appearance and behaviour

		#region Styles

		private Style GetStyle(string id)
		{
			Style style = this.GetSubObject(id) as Style;
			if (style == null)
			{
				style = new Style();
				this.InitializeStyle(id, style);
				this.SetSubObject(id, style);
			}
			return style;
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_NavigationButtonStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Style NavigationButtonStyle
		{
			get { return this.GetStyle(NavigationButtonStyleId); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_AppointmentStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Style AppointmentStyle
		{
			get { return this.GetStyle(AppointmentStyleId); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_SelectedAppointmentStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Style SelectedAppointmentStyle
		{
			get { return this.GetStyle(SelectedAppointmentStyleId); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_FadedAppointmentStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Style FadedAppointmentStyle
		{
			get { return this.GetStyle(FadedAppointmentStyleId); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_ResourceButtonStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Style ResourceButtonStyle
		{
			get { return this.GetStyle(ResourceButtonStyleId); }
		}

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_ResourceButtonActiveStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Style ResourceButtonActiveStyle
		{
			get { return this.GetStyle(ResourceButtonActiveStyleId); }
		}

		protected override IStateManager CreateSubObject(string id)
		{
			switch (id)
			{
				case NavigationButtonStyleId:
				case AppointmentStyleId:
				case SelectedAppointmentStyleId:
				case FadedAppointmentStyleId:
				case ResourceButtonStyleId:
				case ResourceButtonActiveStyleId:
					return this.GetStyle(id);
			}
			return base.CreateSubObject(id);
		}

		#endregion Styles
	}
}
