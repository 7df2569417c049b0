// Stands in for the schedule's calendar view control: the active day's month, a row per week with each day's activities.
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
	public class WebCalendarView : ScheduleViewStandIn
	{
		public WebCalendarView()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebCalendarView)
		{
		}

		public DayNameFormat DayNameFormat { get; set; }

		public DayNamesVisibility DayNamesVisibility { get; set; }

		public bool FooterVisible { get; set; } = true;

		public bool MonthDropDownVisible { get; set; }

		public bool YearDropDownVisible { get; set; }

		protected override void RenderContents(HtmlTextWriter writer)
		{
			System.DateTime month = new System.DateTime(this.ActiveDay.Year, this.ActiveDay.Month, 1);
			System.DateTime first = month.AddDays(-(int)month.DayOfWeek);
			this.RenderCaption(writer, month.ToString("Y", CultureInfo.CurrentCulture), 7);
			if (this.DayNamesVisibility != DayNamesVisibility.None)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				for (int i = 0; i < 7; i++)
				{
					System.DateTime day = first.AddDays(i);
					bool weekend = day.DayOfWeek == System.DayOfWeek.Saturday || day.DayOfWeek == System.DayOfWeek.Sunday;
					string name = this.DayNamesVisibility == DayNamesVisibility.WorkDays && weekend ? string.Empty
						: this.DayNameFormat == DayNameFormat.Full ? day.ToString("dddd", CultureInfo.CurrentCulture)
						: this.DayNameFormat == DayNameFormat.FirstLetter ? day.ToString("ddd", CultureInfo.CurrentCulture).Substring(0, 1)
						: day.ToString("ddd", CultureInfo.CurrentCulture);
					this.WriteRole(writer, HtmlTextWriterTag.Td, "DayHeader", name);
				}
				writer.RenderEndTag();
			}
			for (System.DateTime week = first; week < month.AddMonths(1); week = week.AddDays(7))
				this.RenderDays(writer, week, 7, month);
		}
	}
}
