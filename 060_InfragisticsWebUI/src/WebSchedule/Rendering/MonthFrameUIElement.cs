using System;
using System.Collections;
using System.Globalization;
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.Render;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule.Rendering
{
	/// <summary>
	/// The markup of a month view inside its main element: the caption with the month and its
	/// navigation buttons, the names of the days, and six weeks of days from the first visible
	/// day, each with its header and its appointments; Saturday and Sunday share a column when the
	/// weekend is compressed. The client script finds the parts by their "uie" attributes.
	/// </summary>
	internal class MonthFrameUIElement : IUIHierarchyNode
	{
		#region Members

		private readonly MonthRenderContext context;
		private readonly SmartDate firstVisibleDay;

		#endregion Members

		#region Constructor

		public MonthFrameUIElement(MonthRenderContext context, SmartDate firstVisibleDay, out IUIHierarchyNode node)
			: this(context, firstVisibleDay)
		{
			node = this;
		}

		protected MonthFrameUIElement(MonthRenderContext context, SmartDate firstVisibleDay)
		{
			this.context = context;
			this.firstVisibleDay = firstVisibleDay.Date;
			context.LoadActivities(this.firstVisibleDay);
		}

		#endregion Constructor

		#region Properties

		public string ElementId
		{
			get { return this.context.View.ClientID + "_MAIN"; }
		}

		private StyleContext Styles
		{
			get { return this.context.StyleContext; }
		}

		/// <summary>
		/// Whether the table's spacing is given by attributes (HTML) or by its style (XHTML).
		/// </summary>
		protected virtual bool TableAttributes
		{
			get { return true; }
		}

		#endregion Properties

		#region Rendering

		/// <summary>
		/// Whether the day at this index of a week shares its column with the next one: a
		/// Saturday followed by a Sunday, with the weekend compressed.
		/// </summary>
		private bool StartsCompressedPair(DateTime day, int indexInWeek)
		{
			return this.context.View.WeekendDisplayFormat == WeekendDisplayFormat.Compressed
				&& day.DayOfWeek == DayOfWeek.Saturday && indexInWeek < 6;
		}

		public void Render(HtmlTextWriter writer)
		{
			WebMonthView view = this.context.View;
			int dayColumns = 7;
			for (int i = 0; i < 6; i++)
				if (this.StartsCompressedPair(this.firstVisibleDay.Value.AddDays(i), i))
					dayColumns = 6;
			int columns = dayColumns + (view.WeekNumbersVisible ? 1 : 0);

			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ElementId);
			writer.AddAttribute(WebMonthView.ClientAttrID, "MAIN");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			if (this.TableAttributes)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
				writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			}
			else
				writer.AddStyleAttribute("border-collapse", "collapse");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			this.Styles.ApplyStyles(writer, view.MonthStyle);
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			if (this.context.ShowCaptionHeader)
				this.RenderCaption(writer, columns);
			if (view.DayOfWeekHeadersVisible)
				this.RenderDayOfWeekHeaders(writer);
			for (int week = 0; week < 6; week++)
				this.RenderWeek(writer, week);
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		private void RenderCaption(HtmlTextWriter writer, int columns)
		{
			WebMonthView view = this.context.View;
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columns.ToString(CultureInfo.InvariantCulture));
			this.Styles.ApplyStyles(writer, view.CaptionHeaderStyle);
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			if (view.NavigationButtonsVisible)
				this.RenderButton(writer, WebMonthView.ClientButtonPrev, "&lt;", view.NavigationButtonPrevStyle);
			string format = view.CaptionFormatString.Length > 0 ? view.CaptionFormatString : this.context.CultureInfo.DateTimeFormat.YearMonthPattern;
			writer.Write(HttpUtility.HtmlEncode(this.context.CurrentMonth.Value.ToString(format, this.context.CultureInfo)));
			if (view.NavigationButtonsVisible)
				this.RenderButton(writer, WebMonthView.ClientButtonNext, "&gt;", view.NavigationButtonNextStyle);
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		private void RenderButton(HtmlTextWriter writer, string uie, string text, Style style)
		{
			writer.AddAttribute(WebMonthView.ClientAttrID, uie);
			this.Styles.ApplyStyles(writer, this.context.View.NavigationButtonStyle, style);
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.Write(text);
			writer.RenderEndTag();
		}

		private string GetDayName(DayOfWeek day)
		{
			DateTimeFormatInfo format = this.context.CultureInfo.DateTimeFormat;
			switch (this.context.View.DayOfWeekHeaderFormat)
			{
				case System.Web.UI.WebControls.DayNameFormat.Full:
					return format.GetDayName(day);
				case System.Web.UI.WebControls.DayNameFormat.FirstLetter:
					return format.GetDayName(day).Substring(0, 1);
				case System.Web.UI.WebControls.DayNameFormat.FirstTwoLetters:
					return format.GetDayName(day).Substring(0, 2);
				case System.Web.UI.WebControls.DayNameFormat.Shortest:
					return format.GetShortestDayName(day);
				default:
					return format.GetAbbreviatedDayName(day);
			}
		}

		private void RenderDayOfWeekHeaders(HtmlTextWriter writer)
		{
			WebMonthView view = this.context.View;
			writer.AddAttribute(WebMonthView.ClientAttrID, WebMonthView.ClientDayHeaders);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			if (view.WeekNumbersVisible)
			{
				this.Styles.ApplyStyles(writer, view.MonthDayOfWeekHeaderStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.Write("&nbsp;");
				writer.RenderEndTag();
			}
			for (int i = 0; i < 7; i++)
			{
				DateTime day = this.firstVisibleDay.Value.AddDays(i);
				this.Styles.ApplyStyles(writer, view.MonthDayOfWeekHeaderStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				string name = this.GetDayName(day.DayOfWeek);
				if (this.StartsCompressedPair(day, i))
					name += "/" + this.GetDayName(day.AddDays(1).DayOfWeek);
				writer.Write(HttpUtility.HtmlEncode(name));
				writer.RenderEndTag();
				if (this.StartsCompressedPair(day, i))
					i++;
			}
			writer.RenderEndTag();
		}

		private void RenderWeek(HtmlTextWriter writer, int week)
		{
			WebMonthView view = this.context.View;
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			DateTime first = this.firstVisibleDay.Value.AddDays(week * 7);
			if (view.WeekNumbersVisible)
			{
				CultureInfo culture = this.context.CultureInfo;
				this.Styles.ApplyStyles(writer, view.WeekNumberStyle);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.Write(culture.Calendar.GetWeekOfYear(first, culture.DateTimeFormat.CalendarWeekRule, this.context.ScheduleInfo.FirstDayOfWeekResolved));
				writer.RenderEndTag();
			}
			for (int i = 0; i < 7; i++)
			{
				int index = week * 7 + i;
				DateTime day = first.AddDays(i);
				if (this.StartsCompressedPair(day, i))
				{
					writer.AddAttribute(WebMonthView.ClientAttrID, WebMonthView.ClientCompressedDay);
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					this.RenderDay(writer, index, day, true);
					this.RenderDay(writer, index + 1, day.AddDays(1), true);
					writer.RenderEndTag();
					i++;
					continue;
				}
				writer.AddAttribute(WebMonthView.ClientAttrID, WebMonthView.ClientDay);
				writer.AddAttribute(WebMonthView.ClientDateID, day.Year + "-" + (day.Month - 1) + "-" + day.Day);
				this.ApplyDayStyles(writer, day, false);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				this.RenderDayContents(writer, index, day);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		private void ApplyDayStyles(HtmlTextWriter writer, DateTime day, bool compressed)
		{
			WebMonthView view = this.context.View;
			bool other = day.Month != this.context.CurrentMonth.Month;
			Style dayStyle = compressed ? (other ? view.OtherCompressedDayStyle : view.CompressedDayStyle) : view.DayStyle;
			this.Styles.ApplyStyles(writer, dayStyle, other && !compressed ? view.OtherMonthDayStyle : null,
				day == DateTime.Today ? view.TodayStyle : null, this.context.IsDayActive(day) ? view.ActiveDayStyle : null);
		}

		/// <summary>
		/// A day of a compressed weekend: a block of its own inside the shared cell.
		/// </summary>
		private void RenderDay(HtmlTextWriter writer, int index, DateTime day, bool compressed)
		{
			writer.AddAttribute(WebMonthView.ClientAttrID, WebMonthView.ClientDay);
			writer.AddAttribute(WebMonthView.ClientDateID, day.Year + "-" + (day.Month - 1) + "-" + day.Day);
			this.ApplyDayStyles(writer, day, compressed);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			this.RenderDayContents(writer, index, day);
			writer.RenderEndTag();
		}

		private void RenderDayContents(HtmlTextWriter writer, int index, DateTime day)
		{
			WebMonthView view = this.context.View;
			CultureInfo culture = this.context.CultureInfo;
			bool other = day.Month != this.context.CurrentMonth.Month;
			string format = day.Day == 1 || index == 0
				? (view.FirstDayHeaderFormatString.Length > 0 ? view.FirstDayHeaderFormatString : "MMM d")
				: (view.DayHeaderFormatString.Length > 0 ? view.DayHeaderFormatString : "%d");
			writer.AddAttribute(WebMonthView.ClientAttrID, WebMonthView.ClientDayHeader);
			this.Styles.ApplyStyles(writer, view.DayHeaderStyle, other ? view.OtherMonthDayHeaderStyle : null,
				day == DateTime.Today ? view.TodayHeaderStyle : null, this.context.IsDayActive(day) ? view.ActiveDayHeaderStyle : null);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.Write(HttpUtility.HtmlEncode(day.ToString(format, culture)));
			writer.RenderEndTag();

			writer.AddAttribute(WebMonthView.ClientAttrID, WebMonthView.ApptArea);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			foreach (Activity activity in this.context.GetActivities(index))
				this.RenderAppointment(writer, activity, day);
			writer.RenderEndTag();
		}

		private void RenderAppointment(HtmlTextWriter writer, Activity activity, DateTime day)
		{
			WebMonthView view = this.context.View;
			string timePattern = this.context.CultureInfo.DateTimeFormat.ShortTimePattern;
			bool longEvent = activity.AllDayEvent || activity.IsMultiDay;
			writer.AddAttribute("key", activity.Key ?? string.Empty);
			writer.AddAttribute(HtmlTextWriterAttribute.Title, view.FormatActivity(activity, view.AppointmentTooltipFormatString, false, timePattern));
			this.Styles.ApplyStyles(writer, longEvent ? view.AllDayEventStyle : view.AppointmentStyle,
				activity.HasResource ? activity.Resource.Style : null, activity.HasStyle ? activity.Style : null);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			if (longEvent && activity.StartDateTime.Value.Date < day)
				this.RenderArrow(writer, "&lt;", view.MultiDayEventFromArrowCaption, view.MultiDayEventArrowLeftStyle);
			writer.Write(view.FormatActivity(activity, view.AppointmentFormatString, true, timePattern));
			if (longEvent && activity.EndDateTime.Value > day.AddDays(1))
				this.RenderArrow(writer, "&gt;", view.MultiDayEventToArrowCaption, view.MultiDayEventArrowRightStyle);
			writer.RenderEndTag();
		}

		private void RenderArrow(HtmlTextWriter writer, string arrow, string caption, Style style)
		{
			this.Styles.ApplyStyles(writer, style);
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.Write(arrow);
			if (caption.Length > 0)
				writer.Write(HttpUtility.HtmlEncode(caption));
			writer.RenderEndTag();
		}

		#endregion Rendering
	}
}
