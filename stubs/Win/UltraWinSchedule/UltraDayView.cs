// Stands in for the WinForms control suite's day view: the hours of the active day (and the next ones) with their appointments.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraDayView : ScheduleControlBase
	{
		public DayViewGroupingStyle GroupingStyle { get; set; }

		public DayViewColumnScrolling ColumnScrolling { get; set; }

		public int PreferredInViewColumnCount { get; set; } = 1;

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			DateTime first = this.CalendarInfo == null ? DateTime.Today : this.CalendarInfo.ActiveDay.Date;
			int columns = Math.Max(1, this.PreferredInViewColumnCount), gutter = 44, header = this.Font.Height + 4;
			int hourHeight = Math.Max(12, (this.Height - header) / 12), colWidth = Math.Max(1, (this.Width - gutter) / columns);
			for (int h = 0; h < 12; h++)
			{
				int y = header + h * hourHeight;
				g.DrawLine(SystemPens.ControlLight, gutter, y, this.Width, y);
				TextRenderer.DrawText(g, (8 + h).ToString("00") + ":00", this.Font, new Point(2, y), this.ForeColor);
			}
			for (int c = 0; c < columns; c++)
			{
				DateTime day = first.AddDays(c);
				Rectangle col = new Rectangle(gutter + c * colWidth, 0, colWidth, this.Height);
				g.DrawRectangle(SystemPens.ControlDark, col.X, col.Y, col.Width - 1, col.Height - 1);
				TextRenderer.DrawText(g, day.ToString("dddd d"), this.Font, new Rectangle(col.X, 0, col.Width, header), this.ForeColor, TextFormatFlags.HorizontalCenter);
				foreach (Appointment a in this.AppointmentsOn(day))
				{
					double startHours = Math.Max(0, a.StartDateTime.TimeOfDay.TotalHours - 8), endHours = Math.Min(12, Math.Max(startHours + 0.5, a.EndDateTime.TimeOfDay.TotalHours - 8));
					Rectangle r = new Rectangle(col.X + 4, header + (int)(startHours * hourHeight), col.Width - 8, Math.Max(this.Font.Height, (int)((endHours - startHours) * hourHeight)));
					using (SolidBrush b = new SolidBrush(a.BarColor.IsEmpty ? Color.LightSteelBlue : Color.FromArgb(100, a.BarColor)))
						g.FillRectangle(b, r);
					g.DrawRectangle(Pens.SteelBlue, r);
					TextRenderer.DrawText(g, a.Subject, this.Font, r, this.ForeColor, TextFormatFlags.WordBreak);
				}
			}
		}
	}
}
