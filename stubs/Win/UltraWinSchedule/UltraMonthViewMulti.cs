// Stands in for the WinForms control suite's multi-month view: month calendars with the days that have appointments in bold.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraMonthViewMulti : MonthCalendar, ISupportInitialize
	{
		private UltraCalendarInfo calendarInfo;

		public UltraCalendarInfo CalendarInfo
		{
			get { return this.calendarInfo; }
			set
			{
				if (this.calendarInfo != null)
					this.calendarInfo.DataChanged -= this.OnCalendarDataChanged;
				this.calendarInfo = value;
				if (value != null)
					value.DataChanged += this.OnCalendarDataChanged;
				this.BoldAppointmentDays();
			}
		}

		public UltraCalendarLook CalendarLook { get; set; }

		public Size MonthDimensions
		{
			get { return this.CalendarDimensions; }
			set { this.CalendarDimensions = value; }
		}

		public ResizeMode ResizeMode { get; set; }

		public bool WeekNumbersVisible
		{
			get { return this.ShowWeekNumbers; }
			set { this.ShowWeekNumbers = value; }
		}

		public bool UseAppStyling { get; set; } = true;

		private void OnCalendarDataChanged(object sender, EventArgs e)
		{
			this.BoldAppointmentDays();
		}

		private void BoldAppointmentDays()
		{
			List<DateTime> days = new List<DateTime>();
			if (this.calendarInfo != null)
				foreach (Appointment a in this.calendarInfo.Appointments)
					days.Add(a.StartDateTime.Date);
			this.BoldedDates = days.ToArray();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
