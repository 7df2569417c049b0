// Stands in for the schedule's week and calendar views' common part: the schedule they show, their settings, and a grid of days with the schedule's activities.
using System;
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSchedule
{
	public abstract class ScheduleViewStandIn : AppStyledControl
	{
		protected ScheduleViewStandIn(string styleInfoName)
			: base(styleInfoName, HtmlTextWriterTag.Table)
		{
		}

		public WebScheduleInfo WebScheduleInfo { get; set; }

		public bool CaptionHeaderVisible { get; set; } = true;

		public bool NavigationButtonsVisible { get; set; } = true;

		public bool EnableAutoActivityDialog { get; set; } = true;

		/// <summary>
		/// The active day of the schedule (today without one).
		/// </summary>
		protected DateTime ActiveDay
		{
			get { return this.WebScheduleInfo == null ? DateTime.Today : this.WebScheduleInfo.ConvertUtcToTimeZoneTime(this.WebScheduleInfo.ActiveDayUtc).Value.Date; }
		}

		/// <summary>
		/// A row of day cells from first, count days, each with the day's activities.
		/// </summary>
		protected void RenderDays(HtmlTextWriter writer, DateTime first, int count, DateTime month)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			for (int i = 0; i < count; i++)
			{
				DateTime day = first.AddDays(i);
				string role = day == DateTime.Today ? "Today" : month != DateTime.MinValue && day.Month != month.Month ? "DayOther" : "Day";
				this.BeginRole(writer, HtmlTextWriterTag.Td, role);
				writer.Write(day.Day);
				if (this.WebScheduleInfo != null)
					foreach (Activity activity in this.WebScheduleInfo.Activities)
					{
						DateTime start = activity.StartDateTime.Value.Date;
						DateTime end = activity.EndDateTime.Value.Date;
						if (day >= start && day <= end)
							this.WriteRole(writer, HtmlTextWriterTag.Div, "Appointment", activity is Appointment ? ((Appointment)activity).Subject : string.Empty);
					}
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		protected void RenderCaption(HtmlTextWriter writer, string text, int columns)
		{
			if (!this.CaptionHeaderVisible)
				return;
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columns.ToString());
			this.BeginRole(writer, HtmlTextWriterTag.Td, "Caption");
			if (this.NavigationButtonsVisible)
				writer.Write("&lt; ");
			writer.WriteEncodedText(text);
			if (this.NavigationButtonsVisible)
				writer.Write(" &gt;");
			writer.RenderEndTag();
			writer.RenderEndTag();
		}
	}
}
