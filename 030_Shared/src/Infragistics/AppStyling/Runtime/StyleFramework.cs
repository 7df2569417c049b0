namespace Infragistics.AppStyling.Runtime
{
	/// <summary>
	/// The style set roles of the controls, by control.
	/// </summary>
	public static class StyleFramework
	{
		public static class Named
		{
			/// <summary>
			/// The day view's frame role and, as its members, the roles of its parts.
			/// </summary>
			public static readonly WebDayViewRoles WebDayView = new WebDayViewRoles();
		}
	}

	/// <summary>
	/// The day view's roles: the frame ("igdv_Control") and its parts ("igdv_" and the part).
	/// </summary>
	public class WebDayViewRoles : StyleRole
	{
		private const string Prefix = "igdv_";

		public WebDayViewRoles() : base(Prefix + "Control")
		{
		}

		private static StyleRole Part(string name)
		{
			return new StyleRole(Prefix + name);
		}

		public readonly StyleRole CaptionHeader = Part("CaptionHeader");
		public readonly StyleRole DayHeader = Part("DayHeader");
		public readonly StyleRole WorkingTimeSlot = Part("WorkingTimeSlot");
		public readonly StyleRole NonWorkingTimeSlot = Part("NonWorkingTimeSlot");
		public readonly StyleRole TodayHeader = Part("TodayHeader");
		public readonly StyleRole TimeSlotLabel = Part("TimeSlotLabel");
		public readonly StyleRole TimeSlotLabelMinutes = Part("TimeSlotLabelMinutes");
		public readonly StyleRole AllDayEventArea = Part("AllDayEventArea");
		public readonly StyleRole AllDayEventAreaSelected = Part("AllDayEventAreaSelected");
		public readonly StyleRole AllDayEvent = Part("AllDayEvent");
		public readonly StyleRole AllDayEventSelected = Part("AllDayEventSelected");
		public readonly StyleRole Appointment = Part("Appointment");
		public readonly StyleRole ActivityEdge = Part("ActivityEdge");
		public readonly StyleRole ActivityEdgeLeft = Part("ActivityEdgeLeft");
		public readonly StyleRole ActivityHover = Part("ActivityHover");
		public readonly StyleRole Selected = Part("Selected");
		public readonly StyleRole AppointmentEdgeBusy = Part("AppointmentEdgeBusy");
		public readonly StyleRole AppointmentEdgeTentative = Part("AppointmentEdgeTentative");
		public readonly StyleRole AppointmentEdgeOutofOffice = Part("AppointmentEdgeOutofOffice");
		public readonly StyleRole AppointmentEdgeFree = Part("AppointmentEdgeFree");
		public readonly StyleRole NavigationButton = Part("NavigationButton");
		public readonly StyleRole FadedAppointment = Part("FadedAppointment");
		public readonly StyleRole ResourceButton = Part("ResourceButton");
		public readonly StyleRole ResourceButtonActive = Part("ResourceButtonActive");
		public readonly StyleRole UnassignedResource = Part("UnassignedResource");
		public readonly StyleRole MultiDayEventArrowLeft = Part("MultiDayEventArrowLeft");
		public readonly StyleRole MultiDayEventArrowRight = Part("MultiDayEventArrowRight");
	}
}
