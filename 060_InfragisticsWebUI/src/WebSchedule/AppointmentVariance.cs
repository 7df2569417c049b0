using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// An occurrence of a recurring appointment changed from the series (moved, retitled): it
	/// takes the place of the occurrence that started at its original start.
	/// </summary>
	public class AppointmentVariance : Appointment, IVariance
	{
		/// <summary>
		/// A variance of the recurrence, starting with the values of the series' root appointment.
		/// </summary>
		public AppointmentVariance(WebScheduleInfo scheduleInfo, Recurrence recurrence) : base(scheduleInfo)
		{
			Appointment root = recurrence == null ? null : recurrence.RootActivity as Appointment;
			if (root != null)
				AppointmentOccurrence.CopyValues(root, this);
			this.SetRecurrence(recurrence);
			this.Kind = ActivityKind.Variance;
		}

		/// <summary>
		/// The start the series gave the occurrence this variance replaces.
		/// </summary>
		public new SmartDate OriginalStartDateTimeUtc
		{
			get { return base.OriginalStartDateTimeUtc; }
			set { this.SetValue(OriginalStartDateTimeUtcId, value); }
		}

		SmartDate IVariance.OriginalStartDateTimeUtc
		{
			get { return this.OriginalStartDateTimeUtc; }
			set { this.OriginalStartDateTimeUtc = value; }
		}
	}
}
