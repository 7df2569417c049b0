// Stands in for the WinForms control suite's timeline view: the appointments of the days around the visible time as bars on a time axis.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraTimelineView : ScheduleControlBase
	{
		private readonly List<object> additionalIntervals = new List<object>();
		private DateTime visibleStart = DateTime.Today.AddHours(8);

		public TimeInterval PrimaryInterval { get; set; } = new TimeInterval();

		/// <summary>
		/// The TimeInterval and DateInterval headers shown above the primary one.
		/// </summary>
		public List<object> AdditionalIntervals { get { return this.additionalIntervals; } }

		public int ColumnWidth { get; set; }

		/// <summary>
		/// The first time shown.
		/// </summary>
		public DateTime VisibleStart { get { return this.visibleStart; } }

		/// <summary>
		/// Scrolls so dateTime is the first time shown.
		/// </summary>
		public void EnsureDateTimeVisible(DateTime dateTime)
		{
			this.visibleStart = dateTime;
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int minutes = this.PrimaryInterval == null || this.PrimaryInterval.Interval <= 0 ? 30 : this.PrimaryInterval.Interval * (this.PrimaryInterval.Units == TimeIntervalUnits.Hours ? 60 : 1);
			int colWidth = this.ColumnWidth > 0 ? this.ColumnWidth : 60, header = this.Font.Height + 6;
			for (int c = 0; c * colWidth < this.Width; c++)
			{
				DateTime t = this.visibleStart.AddMinutes(c * minutes);
				g.DrawLine(SystemPens.ControlLight, c * colWidth, 0, c * colWidth, this.Height);
				TextRenderer.DrawText(g, t.ToShortTimeString(), this.Font, new Point(c * colWidth + 2, 2), this.ForeColor);
			}
			g.DrawLine(SystemPens.ControlDark, 0, header, this.Width, header);
			int y = header + 4;
			if (this.CalendarInfo == null)
				return;
			DateTime end = this.visibleStart.AddMinutes(minutes * (this.Width / colWidth + 1));
			foreach (Appointment a in this.CalendarInfo.Appointments)
			{
				if (a.EndDateTime <= this.visibleStart || a.StartDateTime >= end)
					continue;
				int x1 = (int)((a.StartDateTime - this.visibleStart).TotalMinutes / minutes * colWidth), x2 = (int)((a.EndDateTime - this.visibleStart).TotalMinutes / minutes * colWidth);
				Rectangle r = new Rectangle(Math.Max(0, x1), y, Math.Max(8, x2 - Math.Max(0, x1)), this.Font.Height + 4);
				g.FillRectangle(Brushes.LightSteelBlue, r);
				g.DrawRectangle(Pens.SteelBlue, r);
				TextRenderer.DrawText(g, a.Subject, this.Font, r, this.ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
				y += r.Height + 3;
			}
		}
	}
}
