using System;
using System.Collections;
using System.Globalization;
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.Render;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The markup of a day view inside its main element: the caption with the navigation
	/// buttons, a header per day, the all-day event area, and the time slots in a scrolling area,
	/// each day's appointments in the slot they start in, as tall as the slots they cover. The
	/// client script finds the parts by their "uie" attributes.
	/// </summary>
	internal class DayViewFrameUie : IUIHierarchyNode
	{
		#region Members

		private const int SlotHeight = 20;

		private readonly DayViewRenderContext context;
		private readonly IUIHierarchyNode parent;

		#endregion Members

		#region Constructor

		/// <summary>
		/// The frame of the context's day view; cookieDataNode is the element whose client state
		/// (the scroll position) the client keeps.
		/// </summary>
		public DayViewFrameUie(DayViewRenderContext context, IUIHierarchyNode parent, out IUIHierarchyNode cookieDataNode)
		{
			this.context = context;
			this.parent = parent;
			cookieDataNode = this;
		}

		#endregion Constructor

		#region Properties

		public string ElementId
		{
			get { return this.context.View.ClientID + "_" + WebDayView.ClientMain; }
		}

		private StyleContext Styles
		{
			get { return this.context.StyleContext; }
		}

		#endregion Properties

		#region Rendering

		public void Render(HtmlTextWriter writer)
		{
			WebDayView view = this.context.View;
			SmartDate[] days = this.context.VisibleDays;
			bool labels = view.TimeSlotLabelAreaVisible;
			int columns = days.Length + (labels ? 1 : 0);

			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ElementId);
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientMain);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientTopPart1);
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			if (this.context.ShowCaptionHeader)
				this.RenderCaption(writer, columns);
			this.RenderDayHeaders(writer, labels);
			this.RenderAllDayArea(writer, labels);
			writer.RenderEndTag();

			writer.AddAttribute(HtmlTextWriterAttribute.Id, view.ClientID + "_" + WebDayView.ClientScrollDIV);
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientScrollDIV);
			writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
			int height = !view.Height.IsEmpty && view.Height.Type == System.Web.UI.WebControls.UnitType.Pixel ? Math.Max(SlotHeight, (int)view.Height.Value - 3 * SlotHeight) : WebDayView.DefaultHeightForPercentInNotIE;
			writer.AddStyleAttribute(HtmlTextWriterStyle.Height, height + "px");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			this.RenderSlots(writer, labels);
			writer.RenderEndTag();

			writer.RenderEndTag();
		}

		private void RenderCaption(HtmlTextWriter writer, int columns)
		{
			WebDayView view = this.context.View;
			SmartDate[] days = this.context.VisibleDays;
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columns.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientCaptionTD);
			this.Styles.ApplyStyles(writer, view.CaptionHeaderStyle);
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			if (view.NavigationButtonsVisible)
				this.RenderButton(writer, WebDayView.ClientButton1, "&lt;");
			string caption = view.CaptionHeaderText;
			if (caption.Length == 0)
			{
				string format = view.CaptionFormatString.Length > 0 ? view.CaptionFormatString : "D";
				caption = days[0].Value.ToString(format, this.context.CultureInfo);
				if (days.Length > 1)
					caption += " - " + days[days.Length - 1].Value.ToString(format, this.context.CultureInfo);
			}
			writer.Write(HttpUtility.HtmlEncode(caption));
			if (view.NavigationButtonsVisible)
				this.RenderButton(writer, WebDayView.ClientButton2, "&gt;");
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		private void RenderButton(HtmlTextWriter writer, string uie, string text)
		{
			writer.AddAttribute(WebDayView.ClientAttrID, uie);
			this.Styles.ApplyStyles(writer, this.context.NavigationButtonStyle ?? this.context.View.NavigationButtonStyle);
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.Write(text);
			writer.RenderEndTag();
		}

		private static string DayAttribute(SmartDate day)
		{
			return day.Year + "-" + (day.Month - 1) + "-" + day.Day;
		}

		private void RenderDayHeaders(HtmlTextWriter writer, bool labels)
		{
			WebDayView view = this.context.View;
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			if (labels)
			{
				this.Styles.ApplyStyles(writer, view.TimeSlotLabelStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.Write("&nbsp;");
				writer.RenderEndTag();
			}
			string format = view.DayHeaderFormatString.Length > 0 ? view.DayHeaderFormatString
				: "dddd, " + this.context.CultureInfo.DateTimeFormat.MonthDayPattern;
			foreach (SmartDate day in this.context.VisibleDays)
			{
				writer.AddAttribute(WebDayView.ClientAttrDayID, DayAttribute(day));
				this.Styles.ApplyStyles(writer, day.Value == DateTime.Today ? view.TodayHeaderStyle : view.DayHeaderStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.Write(HttpUtility.HtmlEncode(day.Value.ToString(format, this.context.CultureInfo)));
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		private void RenderAllDayArea(HtmlTextWriter writer, bool labels)
		{
			WebDayView view = this.context.View;
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			if (labels)
			{
				this.Styles.ApplyStyles(writer, view.TimeSlotLabelStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.Write("&nbsp;");
				writer.RenderEndTag();
			}
			for (int i = 0; i < this.context.VisibleDays.Length; i++)
			{
				writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientAllDayEventArea);
				writer.AddAttribute(WebDayView.ClientAttrDayID, DayAttribute(this.context.VisibleDays[i]));
				this.Styles.ApplyStyles(writer, view.AllDayEventAreaStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				foreach (Activity activity in this.context.GetAllDayActivities(i))
				{
					writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientAllDayEventApp);
					this.RenderActivityAttributes(writer, activity, view.AllDayEventStyle);
					writer.RenderBeginTag(HtmlTextWriterTag.Div);
					writer.Write(view.FormatActivity(activity, view.AppointmentFormatString, true, this.context.TimePattern));
					writer.RenderEndTag();
				}
				writer.Write("&nbsp;");
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		private void RenderActivityAttributes(HtmlTextWriter writer, Activity activity, Style style)
		{
			WebDayView view = this.context.View;
			writer.AddAttribute(WebDayView.ClientAppAttrKey, activity.Key ?? string.Empty);
			writer.AddAttribute("start", activity.StartDateTimeUtc.Value.Ticks.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute(HtmlTextWriterAttribute.Title, view.FormatActivity(activity, view.AppointmentTooltipFormatString, false, this.context.TimePattern));
			Style resourceStyle = activity.HasResource ? activity.Resource.Style : null;
			this.Styles.ApplyStyles(writer, style, resourceStyle, activity.HasStyle ? activity.Style : null);
		}

		private Style GetEdgeStyle(Activity activity)
		{
			WebDayView view = this.context.View;
			switch (activity.ShowTimeAs)
			{
				case ShowTimeAs.Free:
					return view.ActivityEdgeFreeStyle;
				case ShowTimeAs.Tentative:
					return view.ActivityEdgeTentativeStyle;
				case ShowTimeAs.OutOfOffice:
					return view.ActivityEdgeOutofOfficeStyle;
				default:
					return view.ActivityEdgeBusyStyle;
			}
		}

		private string GetSlotLabel(int slot, out string minutes)
		{
			DateTime time = DateTime.Today.AddMinutes(slot * this.context.SlotMinutes);
			CultureInfo culture = this.context.CultureInfo;
			minutes = string.Empty;
			if (this.context.View.TimeSlotLabelType == TimeSlotLabelType.Time)
				return time.ToString(this.context.TimePattern, culture);
			if (time.Minute != 0)
				return string.Empty;
			if (this.context.View.twelveHours)
			{
				minutes = time.ToString("tt", culture).ToLower(culture);
				return time.ToString(this.context.View.twoDigitHour ? "hh" : "%h", culture);
			}
			minutes = "00";
			return time.ToString(this.context.View.twoDigitHour ? "HH" : "%H", culture);
		}

		private void RenderSlots(HtmlTextWriter writer, bool labels)
		{
			WebDayView view = this.context.View;
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientRowsTABLE);
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			for (int slot = 0; slot < this.context.SlotCount; slot++)
			{
				writer.AddStyleAttribute(HtmlTextWriterStyle.Height, SlotHeight + "px");
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if (labels)
				{
					string minutes;
					string label = this.GetSlotLabel(slot, out minutes);
					writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientSlotLabel);
					this.Styles.ApplyStyles(writer, view.TimeSlotLabelStyle);
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.Write(label.Length == 0 ? "&nbsp;" : HttpUtility.HtmlEncode(label));
					if (minutes.Length > 0)
					{
						this.Styles.ApplyStyles(writer, view.TimeSlotLabelMinutesStyle);
						writer.RenderBeginTag(HtmlTextWriterTag.Sup);
						writer.Write(HttpUtility.HtmlEncode(minutes));
						writer.RenderEndTag();
					}
					writer.RenderEndTag();
				}
				for (int day = 0; day < this.context.VisibleDays.Length; day++)
				{
					writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientSlot);
					writer.AddAttribute("slot", slot.ToString(CultureInfo.InvariantCulture));
					writer.AddAttribute(WebDayView.ClientAttrDayID, DayAttribute(this.context.VisibleDays[day]));
					this.Styles.ApplyStyles(writer, this.context.IsWorkingSlot(slot) ? view.WorkingTimeSlotStyle : view.NonWorkingTimeSlotStyle);
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					foreach (Activity activity in this.context.GetSlotActivities(day, slot))
						this.RenderAppointment(writer, activity, this.context.GetSlotSpan(day, activity));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		private void RenderAppointment(HtmlTextWriter writer, Activity activity, int slots)
		{
			WebDayView view = this.context.View;
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientAppDIV);
			writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Math.Max(view.ActivityHeightMinimum, slots * SlotHeight - 2) + "px");
			if (view.ActivityWidthMinimum > 0)
				writer.AddStyleAttribute("min-width", view.ActivityWidthMinimum + "px");
			this.RenderActivityAttributes(writer, activity, view.AppointmentStyle);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientAppTABLE);
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientAppLeftTD);
			this.Styles.ApplyStyles(writer, view.ActivityEdgeLeftStyle, this.GetEdgeStyle(activity));
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.RenderEndTag();
			writer.AddAttribute(WebDayView.ClientAttrID, WebDayView.ClientAppTextTD);
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.Write(view.FormatActivity(activity, view.AppointmentFormatString, true, this.context.TimePattern));
			writer.RenderEndTag();
			writer.RenderEndTag();
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		#endregion Rendering
	}
}
