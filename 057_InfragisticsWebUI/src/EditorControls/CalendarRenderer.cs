using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Writes a <see cref="WebMonthCalendar"/>: a table with the header (previous month, the month
	/// and year, next month), the names of the days, six weeks of days (with their week numbers)
	/// and the footer, in the calendar's culture.
	/// </summary>
	public class CalendarRenderer : RendererBase
	{
		#region Roles

		/// <summary>
		/// The style roles, in the order of the bot's style information.
		/// </summary>
		private enum Role
		{
			Control,
			Header,
			NextPrev,
			MonthYear,
			DayOfTheWeek,
			WeekNumber,
			Day,
			WeekendDay,
			OtherMonthDay,
			TodayDay,
			SelectedDay,
			DisabledDay,
			Footer
		}

		#endregion // Roles

		private WebMonthCalendar _calendar;
		private CultureInfo _culture;
		private DayOfWeek[] _days;

		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			_calendar = (WebMonthCalendar)this.Control;
			_culture = _calendar.Culture0;
			_days = this.VisibleDaysOfWeek();
			base.RenderContents(writer);

			DateTime month = CalendarRunBot.FirstOfMonth(_calendar.GetVisibleMonth(false));
			CalendarCssClasses css = _calendar.CssClasses;
			int columns = _days.Length + (_calendar.EnableWeekNumbers ? 1 : 0);

			writer.AddAttribute(HtmlTextWriterAttribute.Id, _calendar.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.Control, null));
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, _calendar.CellSpacing.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			if (_calendar.Focusable)
				writer.AddAttribute(HtmlTextWriterAttribute.Tabindex, _calendar.TabIndex.ToString(CultureInfo.InvariantCulture));
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Table);

			if (_calendar.ShowHeader)
				this.RenderHeader(writer, month, columns, css);
			this.RenderDayNames(writer, css);
			this.RenderWeeks(writer, month, css);
			if (_calendar.ShowFooter)
				this.RenderFooter(writer, columns, css);

			writer.RenderEndTag();
		}

		#region Parts

		/// <summary>
		/// The header row: the previous month button, the title and the next month button.
		/// </summary>
		protected virtual void RenderHeader(HtmlTextWriter writer, DateTime month, int columns, CalendarCssClasses css)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.Header, css.HeaderCssClass));
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columns.ToString(CultureInfo.InvariantCulture));
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.AddAttribute(HtmlTextWriterAttribute.Width, "100%");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);

			if (_calendar.ShowNextPrevMonth)
				this.RenderNextPrev(writer, _calendar.PreviousMonthButton, "prev", month.AddMonths(-1), "&lt;", css);

			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.MonthYear, css.MonthYearCssClass));
			writer.AddAttribute(HtmlTextWriterAttribute.Align, "center");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			string monthName = System.Web.HttpUtility.HtmlEncode(_culture.DateTimeFormat.GetMonthName(month.Month));
			string year = month.Year.ToString(CultureInfo.InvariantCulture);
			string monthPart = "<span mkr=\"month\">" + monthName + "</span>";
			string yearPart = _calendar.TitleFormat == CalendarTitleFormat.MonthYear ? "<span mkr=\"year\">" + year + "</span>" : string.Empty;
			writer.Write(_calendar.monthFirst || yearPart.Length == 0 ? monthPart + " " + yearPart : yearPart + " " + monthPart);
			writer.RenderEndTag();

			if (_calendar.ShowNextPrevMonth)
				this.RenderNextPrev(writer, _calendar.NextMonthButton, "next", month.AddMonths(1), "&gt;", css);

			writer.RenderEndTag();
			writer.RenderEndTag();
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		private void RenderNextPrev(HtmlTextWriter writer, TextImageButton button, string marker, DateTime target, string defaultText, CalendarCssClasses css)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.NextPrev, css.NextPrevButtonCssClass));
			RunBot.AddXAttribute(writer, "mkr", marker);
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			if (button.ImageUrl.Length > 0)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Src, _calendar.ResolveClientUrl(button.ImageUrl));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, button.AltText == "[Default]" ? string.Empty : button.AltText);
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}
			else if (_calendar.NextPrevFormat == NextPrevFormat.ShortMonth)
				writer.WriteEncodedText(_culture.DateTimeFormat.GetAbbreviatedMonthName(target.Month));
			else if (_calendar.NextPrevFormat == NextPrevFormat.FullMonth)
				writer.WriteEncodedText(_culture.DateTimeFormat.GetMonthName(target.Month));
			else if (button.Text.Length > 0)
				writer.WriteEncodedText(button.Text);
			else
				writer.Write(defaultText);
			writer.RenderEndTag();
		}

		/// <summary>
		/// The row of day names, after the week number label.
		/// </summary>
		protected virtual void RenderDayNames(HtmlTextWriter writer, CalendarCssClasses css)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			if (_calendar.EnableWeekNumbers)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.WeekNumber, css.WeekNumberCssClass));
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(_calendar.WeekNumberLabel);
				writer.RenderEndTag();
			}
			foreach (DayOfWeek day in _days)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.DayOfTheWeek, css.DayOfTheWeekCssClass));
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(this.DayName(day));
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		/// <summary>
		/// Six weeks from the week of the month's first day.
		/// </summary>
		protected virtual void RenderWeeks(HtmlTextWriter writer, DateTime month, CalendarCssClasses css)
		{
			DayOfWeek firstDay = this.FirstDayOfWeek;
			int offset = ((int)month.DayOfWeek - (int)firstDay + 7) % 7;
			DateTime date = month.AddDays(-offset);
			for (int week = 0; week < 6; week++)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if (_calendar.EnableWeekNumbers)
				{
					// The week is numbered by its first day of the month shown, so the week of
					// December 31 that holds January 1 is the year's first.
					DateTime numbered = date < month ? month : date;
					writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.WeekNumber, css.WeekNumberCssClass));
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.Write(_culture.Calendar.GetWeekOfYear(numbered, _calendar.WeekRule, firstDay).ToString(CultureInfo.InvariantCulture));
					writer.RenderEndTag();
				}
				for (int i = 0; i < 7; i++, date = date.AddDays(1))
				{
					if (Array.IndexOf(_days, date.DayOfWeek) >= 0)
						this.RenderDay(writer, date, date.Month != month.Month, css);
				}
				writer.RenderEndTag();
			}
		}

		/// <summary>
		/// One day: its classes (weekend, other month, today, selected, disabled, custom), its date
		/// for the client and its number.
		/// </summary>
		protected virtual void RenderDay(HtmlTextWriter writer, DateTime date, bool otherMonth, CalendarCssClasses css)
		{
			string cssClass = this.Css(Role.Day, css.DayCssClass);
			bool disabled = date < _calendar.MinDate.Date || date > _calendar.MaxDate.Date;
			string toolTip = null;
			if (_calendar.WeekendDays.IsWeekend(date.DayOfWeek))
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.Css(Role.WeekendDay, css.WeekendDayCssClass));
			if (otherMonth)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.Css(Role.OtherMonthDay, css.OtherMonthDayCssClass));
			if (date == DateTime.Today)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.Css(Role.TodayDay, css.TodayDayCssClass));
			if (_calendar.SelectedDates.Contains(date))
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.Css(Role.SelectedDay, css.SelectedDayCssClass));
			foreach (CalendarCustomDay custom in _calendar.CustomDays.For(date))
			{
				cssClass = StyleBot.GetCssClassAttribute(cssClass, custom.CssClass);
				disabled |= custom.IsDisabled;
				if (custom.ToolTip.Length > 0)
					toolTip = custom.ToolTip;
			}
			if (disabled)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.Css(Role.DisabledDay, css.DisabledDayCssClass));

			writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
			RunBot.AddXAttribute(writer, "mkr", "d");
			RunBot.AddXAttribute(writer, "dt", date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
			if (disabled)
				RunBot.AddXAttribute(writer, "dis", "1");
			if (toolTip != null)
				writer.AddAttribute(HtmlTextWriterAttribute.Title, toolTip);
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			if (!(otherMonth && _calendar.HideOtherMonthDays))
				writer.Write(date.Day.ToString(_culture));
			writer.RenderEndTag();
		}

		/// <summary>
		/// The footer: the footer content with today's date.
		/// </summary>
		protected virtual void RenderFooter(HtmlTextWriter writer, int columns, CalendarCssClasses css)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columns.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.Css(Role.Footer, css.FooterCssClass));
			RunBot.AddXAttribute(writer, "mkr", "footer");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.WriteEncodedText(string.Format(_culture, _calendar.FooterContent, DateTime.Today));
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		#endregion // Parts

		#region Helpers

		private string Css(Role role, string cssClass)
		{
			return StyleBot.GetCssClassAttribute(StyleBot.GetStyleClassString((int)role), cssClass);
		}

		private DayOfWeek FirstDayOfWeek
		{
			get
			{
				FirstDayOfWeek first = _calendar.FirstDayOfWeek;
				return first == System.Web.UI.WebControls.FirstDayOfWeek.Default ? _culture.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)(int)first;
			}
		}

		/// <summary>
		/// The days of the week shown, from the first day of the week.
		/// </summary>
		private DayOfWeek[] VisibleDaysOfWeek()
		{
			VisibleDays visible = _calendar.VisibleDayNames;
			System.Collections.Generic.List<DayOfWeek> days = new System.Collections.Generic.List<DayOfWeek>();
			DayOfWeek first = this.FirstDayOfWeek;
			for (int i = 0; i < 7; i++)
			{
				DayOfWeek day = (DayOfWeek)(((int)first + i) % 7);
				if ((visible & (VisibleDays)(1 << (int)day)) != 0)
					days.Add(day);
			}
			return days.ToArray();
		}

		private string DayName(DayOfWeek day)
		{
			DateTimeFormatInfo format = _culture.DateTimeFormat;
			switch (_calendar.DayNameFormat)
			{
				case DayNameFormat.Full:
					return format.GetDayName(day);
				case DayNameFormat.FirstLetter:
					return format.GetDayName(day).Substring(0, 1);
				case DayNameFormat.FirstTwoLetters:
					return format.GetDayName(day).Substring(0, 2);
				case DayNameFormat.Shortest:
					return format.GetShortestDayName(day);
				default:
					return format.GetAbbreviatedDayName(day);
			}
		}

		#endregion // Helpers
	}
}
