// Stands in for the WinForms control suite's base of the schedule views: the calendar info they show and the look they share.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public abstract class ScheduleControlBase : Control, ISupportInitialize
	{
		private UltraCalendarInfo calendarInfo;

		protected ScheduleControlBase()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.BackColor = SystemColors.Window;
		}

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
				this.Invalidate();
			}
		}

		public UltraCalendarLook CalendarLook { get; set; }

		public OwnerDisplayStyle OwnerDisplayStyle { get; set; }

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// The appointments on day, by start time.
		/// </summary>
		protected List<Appointment> AppointmentsOn(DateTime day)
		{
			List<Appointment> list = new List<Appointment>();
			if (this.calendarInfo != null)
				foreach (Appointment a in this.calendarInfo.Appointments)
					if (a.OccursOn(day))
						list.Add(a);
			list.Sort((x, y) => x.StartDateTime.TimeOfDay.CompareTo(y.StartDateTime.TimeOfDay));
			return list;
		}

		/// <summary>
		/// Draws a day box: its date header and the subjects of its appointments.
		/// </summary>
		protected void DrawDayBox(Graphics g, Rectangle r, DateTime day, string format)
		{
			g.DrawRectangle(SystemPens.ControlDark, r);
			Rectangle header = new Rectangle(r.X, r.Y, r.Width, this.Font.Height + 2);
			g.FillRectangle(day.Date == DateTime.Today ? Brushes.Moccasin : SystemBrushes.Control, header);
			TextRenderer.DrawText(g, day.ToString(format), this.Font, header, this.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			int y = header.Bottom + 1;
			foreach (Appointment a in this.AppointmentsOn(day))
			{
				if (y + this.Font.Height > r.Bottom)
					break;
				Rectangle line = new Rectangle(r.X + 2, y, r.Width - 4, this.Font.Height);
				using (SolidBrush b = new SolidBrush(a.BarColor.IsEmpty ? Color.LightSteelBlue : Color.FromArgb(80, a.BarColor)))
					g.FillRectangle(b, line);
				TextRenderer.DrawText(g, a.StartDateTime.ToShortTimeString() + " " + a.Subject, this.Font, line, this.ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
				y += this.Font.Height + 1;
			}
		}

		private void OnCalendarDataChanged(object sender, EventArgs e)
		{
			this.Invalidate();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
