// Stands in for the WinForms control suite's appointment event data.
using System;

namespace Infragistics.Win.UltraWinSchedule
{
	public class AppointmentEventArgs : EventArgs
	{
		public AppointmentEventArgs(Appointment appointment)
		{
			this.Appointment = appointment;
		}

		public Appointment Appointment { get; private set; }
	}
}
