// Stands in for the WinForms control suite's Gantt view: a project's tasks, one per row, as a grid of names beside bars on a time chart.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;

namespace Infragistics.Win.UltraWinGanttView
{
	public class UltraGanttView : ScheduleControlBase
	{
		private readonly GanttGridSettings gridSettings = new GanttGridSettings();
		private Project project;

		public Project Project
		{
			get { return this.project; }
			set
			{
				this.project = value;
				this.Invalidate();
			}
		}

		public int GridAreaWidth { get; set; } = 200;

		public GanttGridSettings GridSettings { get { return this.gridSettings; } }

		public Appearance VerticalSplitterAppearance { get; set; }

		public int VerticalSplitterMinimumResizeWidth { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int rowHeight = this.Font.Height + 6, header = rowHeight, dayWidth = 20;
			g.DrawLine(SystemPens.ControlDark, this.GridAreaWidth, 0, this.GridAreaWidth, this.Height);
			g.DrawLine(SystemPens.ControlDark, 0, header, this.Width, header);
			TextRenderer.DrawText(g, "Task Name", this.Font, new Point(4, 3), this.ForeColor);
			if (this.project == null)
				return;
			List<Task> rows = this.project.GetTaskRows();
			DateTime first = this.project.StartDate.Date;
			for (int d = 0; this.GridAreaWidth + d * dayWidth < this.Width; d += 7)
				TextRenderer.DrawText(g, first.AddDays(d).ToString("MMM d"), this.Font, new Point(this.GridAreaWidth + d * dayWidth + 2, 3), this.ForeColor);
			for (int i = 0; i < rows.Count; i++)
			{
				Task t = rows[i];
				int y = header + i * rowHeight, depth = 0;
				for (Task p = t.Parent; p != null; p = p.Parent)
					depth++;
				TextRenderer.DrawText(g, t.Name, this.Font, new Rectangle(4 + depth * 12, y + 3, this.GridAreaWidth - 8 - depth * 12, rowHeight), this.ForeColor, TextFormatFlags.EndEllipsis);
				int x = this.GridAreaWidth + (int)((t.StartDateTime.Date - first).TotalDays * dayWidth);
				if (t.Milestone)
				{
					Point c = new Point(x, y + rowHeight / 2);
					g.FillPolygon(Brushes.Black, new[] { new Point(c.X, c.Y - 5), new Point(c.X + 5, c.Y), new Point(c.X, c.Y + 5), new Point(c.X - 5, c.Y) });
					continue;
				}
				Rectangle bar = new Rectangle(x, y + 4, Math.Max(4, (int)(t.Duration.TotalDays * dayWidth)), rowHeight - 8);
				g.FillRectangle(t.Tasks.Count > 0 ? Brushes.DimGray : Brushes.CornflowerBlue, bar);
				g.FillRectangle(Brushes.Navy, new Rectangle(bar.X, bar.Y + bar.Height / 3, (int)(bar.Width * t.PercentComplete / 100f), bar.Height / 3));
			}
		}
	}
}
