// Stands in for the WinForms control suite's appointment.
using System;
using System.Drawing;

namespace Infragistics.Win.UltraWinSchedule
{
	public class Appointment
	{
		public Appointment(DateTime start, DateTime end)
		{
			this.StartDateTime = start;
			this.EndDateTime = end;
		}

		public string Subject { get; set; }

		public string Description { get; set; }

		public DateTime StartDateTime { get; set; }

		public DateTime EndDateTime { get; set; }

		public bool AllDayEvent { get; set; }

		public string OwnerKey { get; set; }

		public AppointmentRecurrence Recurrence { get; set; }

		public Color BarColor { get; set; }

		/// <summary>
		/// The data row the appointment was made from, when bound.
		/// </summary>
		public object BindingListObject { get; internal set; }

		/// <summary>
		/// Whether the appointment (or one of its occurrences) falls on day.
		/// </summary>
		public bool OccursOn(DateTime day)
		{
			if (this.Recurrence == null)
				return this.StartDateTime.Date <= day.Date && this.EndDateTime.Date >= day.Date;
			foreach (DateTime d in this.Recurrence.GetOccurrences(this.StartDateTime, day.Date.AddDays(1)))
				if (d.Date == day.Date)
					return true;
			return false;
		}
	}
}
