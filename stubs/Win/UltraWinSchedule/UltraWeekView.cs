// Stands in for the WinForms control suite's week view: the seven days of the active week, each with its appointments.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraWeekView : ScheduleControlBase
	{
		public DayDisplayStyleEnum DayDisplayStyle { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			DateTime active = this.CalendarInfo == null ? DateTime.Today : this.CalendarInfo.ActiveDay.Date;
			DateTime monday = active.AddDays(-(((int)active.DayOfWeek + 6) % 7));
			int w = this.Width / 2, h = this.Height / 4;
			for (int i = 0; i < 7; i++)
			{
				int col = i < 3 ? 0 : 1, row = i < 3 ? i : Math.Min(i - 3, 3);
				int height = i >= 5 ? h / 2 : h;
				int top = i < 3 ? row * h : i < 5 ? (i - 3) * h : 2 * h + (i - 5) * (h / 2);
				this.DrawDayBox(e.Graphics, new Rectangle(col * w, top, w - 1, height - 1), monday.AddDays(i), "dddd, MMMM d");
			}
		}
	}
}
