// Stands in for the schedule's week view control: the active day's week, a column per day with its activities.
using System.Globalization;
using System.Web.UI;

namespace Infragistics.WebUI.WebSchedule
{
	public class WebWeekView : ScheduleViewStandIn
	{
		public WebWeekView()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebWeekView)
		{
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			System.DateTime first = this.ActiveDay.AddDays(-(int)this.ActiveDay.DayOfWeek);
			this.RenderCaption(writer, first.ToString("d", CultureInfo.CurrentCulture) + " - " + first.AddDays(6).ToString("d", CultureInfo.CurrentCulture), 7);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			for (int i = 0; i < 7; i++)
				this.WriteRole(writer, HtmlTextWriterTag.Td, "DayHeader", first.AddDays(i).ToString("ddd", CultureInfo.CurrentCulture));
			writer.RenderEndTag();
			this.RenderDays(writer, first, 7, System.DateTime.MinValue);
		}
	}
}
