using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// One occurrence of a recurring appointment: the series' appointment at one of its starts.
	/// </summary>
	public class AppointmentOccurrence : Appointment
	{
		/// <summary>
		/// The occurrence of the recurrence starting at startDateTimeUtc, with the values of the
		/// series' root appointment.
		/// </summary>
		public AppointmentOccurrence(Recurrence recurrence, SmartDate startDateTimeUtc) : base(recurrence)
		{
			this.Kind = ActivityKind.Occurrence;
			Appointment root = recurrence.RootActivity as Appointment;
			if (root != null)
				CopyValues(root, this);
			this.SetValue(OriginalStartDateTimeUtcId, startDateTimeUtc);
			this.StartDateTimeUtc = startDateTimeUtc;
		}

		/// <summary>
		/// Gives an occurrence or variance the values of the series' root appointment.
		/// </summary>
		internal static void CopyValues(Appointment root, Appointment target)
		{
			target.Subject = root.Subject;
			target.Location = root.Location;
			target.Description = root.Description;
			target.Duration = root.Duration;
			target.AllDayEvent = root.AllDayEvent;
			target.ResourceKey = root.ResourceKey;
			target.ShowTimeAs = root.ShowTimeAs;
			target.Importance = root.Importance;
			target.Status = root.Status;
			target.EnableReminder = root.EnableReminder;
			target.Visible = root.Visible;
			if (root.HasStyle)
				target.Style.CopyFrom(root.Style);
		}
	}
}
