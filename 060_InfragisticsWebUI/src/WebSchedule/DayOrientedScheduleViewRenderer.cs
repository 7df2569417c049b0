using System;
using System.Collections;
using System.Text;
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Draws a day-oriented view: takes its day, header, caption and appointment styles, gives
	/// its client object the schedule's id, and (for a view with no renderer of its own) writes
	/// the active day's header and appointments.
	/// </summary>
	public class DayOrientedScheduleViewRenderer : SmartRenderer
	{
		public DayOrientedScheduleViewRenderer(DayOrientedScheduleView view, WebAgent webAgent) : base(view, webAgent)
		{
		}

		protected DayOrientedScheduleView View
		{
			get { return (DayOrientedScheduleView)this.smartWebControl; }
		}

		/// <summary>
		/// The view's styles, the later ones winning where two apply: days, then headers, then
		/// today's and the active day's.
		/// </summary>
		protected override void InitializeStyles(WebAgent webAgent)
		{
			DayOrientedScheduleView view = this.View;
			webAgent.InitializeStyle(view.ControlStyle as Infragistics.WebUI.Shared.Style, 0);
			webAgent.InitializeStyle(view.CaptionHeaderStyle, 5);
			webAgent.InitializeStyle(view.DayStyle, 5);
			webAgent.InitializeStyle(view.DayHeaderStyle, 10);
			webAgent.InitializeStyle(view.AllDayEventStyle, 15);
			webAgent.InitializeStyle(view.AppointmentStyle, 15);
			webAgent.InitializeStyle(view.MultiDayEventArrowLeftStyle, 15);
			webAgent.InitializeStyle(view.MultiDayEventArrowRightStyle, 15);
			webAgent.InitializeStyle(view.NavigationButtonStyle, 20);
			webAgent.InitializeStyle(view.TodayStyle, 20);
			webAgent.InitializeStyle(view.TodayHeaderStyle, 20);
			webAgent.InitializeStyle(view.ActiveDayStyle, 25);
			webAgent.InitializeStyle(view.ActiveDayHeaderStyle, 25);
			base.InitializeStyles(webAgent);
		}

		protected override void RenderControlProperties(ArrayList propertyList, StringBuilder buffer)
		{
			propertyList.Insert(0, this.View.WebScheduleInfo.ClientID);
			base.RenderControlProperties(propertyList, buffer);
		}

		/// <summary>
		/// The properties as the client reads them from a callback.
		/// </summary>
		internal string GetControlProps()
		{
			ArrayList propertyList = new ArrayList();
			StringBuilder buffer = new StringBuilder();
			this.RenderControlProperties(propertyList, buffer);
			if (buffer.Length > 0)
				buffer.Length--;
			return buffer.ToString();
		}

		public override void RenderContents(HtmlTextWriter writer)
		{
			DayOrientedScheduleView view = this.View;
			WebScheduleInfo info = view.WebScheduleInfo;
			SmartDate day = info.ConvertUtcToTimeZoneTime(info.ActiveDayUtc).Date;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, view.ClientID + "_MAIN");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			this.styleContext.ApplyStyles(writer, view.DayHeaderStyle, view.ActiveDayHeaderStyle);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			string format = view.DayHeaderFormatString.Length > 0 ? view.DayHeaderFormatString : "D";
			writer.Write(HttpUtility.HtmlEncode(day.Value.ToString(format, info.CultureInfoResolved)));
			writer.RenderEndTag();
			this.styleContext.ApplyStyles(writer, view.DayStyle, view.ActiveDayStyle);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			foreach (Activity activity in info.GetActivities(info.ActiveDayUtc, info.ConvertTimeZoneTimeToUtc(day.AddDays(1))))
			{
				this.styleContext.ApplyStyles(writer, activity.AllDayEvent ? view.AllDayEventStyle : view.AppointmentStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.Write(view.FormatActivity(activity, "<START_DATE_TIME> <SUBJECT>", true, "t"));
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			writer.RenderEndTag();
		}
	}
}
