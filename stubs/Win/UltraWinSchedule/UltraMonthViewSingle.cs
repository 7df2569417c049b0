// Stands in for the WinForms control suite's month view: six weeks of day boxes around the active month, each with its appointments.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraMonthViewSingle : ScheduleControlBase
	{
		public WeekHeaderDisplayStyle WeekHeaderDisplayStyle { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			DateTime active = this.CalendarInfo == null ? DateTime.Today : this.CalendarInfo.ActiveDay.Date;
			DateTime first = new DateTime(active.Year, active.Month, 1);
			first = first.AddDays(-(((int)first.DayOfWeek + 6) % 7));
			int w = Math.Max(1, this.Width / 7), h = Math.Max(1, this.Height / 6);
			for (int i = 0; i < 42; i++)
				this.DrawDayBox(e.Graphics, new Rectangle((i % 7) * w, (i / 7) * h, w - 1, h - 1), first.AddDays(i), "MMM d");
		}
	}
}
