using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The calendar's custom days. They are kept in the calendar's values as one text: a day per
	/// '|', its year, month, day, disabled flag, css class and tool tip separated by ',' (the texts
	/// url-encoded), which also goes to the client.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CalendarCustomDays : CollectionBase
	{
		private readonly RunBot _owner;

		internal CalendarCustomDays(RunBot owner)
		{
			_owner = owner;
		}

		public CalendarCustomDay this[int index]
		{
			get { return (CalendarCustomDay)this.InnerList[index]; }
		}

		public int Add(CalendarCustomDay day)
		{
			return this.List.Add(day);
		}

		public void Remove(CalendarCustomDay day)
		{
			this.List.Remove(day);
		}

		/// <summary>
		/// The custom days that apply to date.
		/// </summary>
		internal IEnumerable<CalendarCustomDay> For(DateTime date)
		{
			foreach (CalendarCustomDay day in this.InnerList)
			{
				if (day.Matches(date))
					yield return day;
			}
		}

		/// <summary>
		/// Makes the custom days again from their text.
		/// </summary>
		internal void SetValue(string value)
		{
			this.InnerList.Clear();
			if (string.IsNullOrEmpty(value))
				return;
			foreach (string entry in value.Split('|'))
			{
				string[] fields = entry.Split(',');
				if (fields.Length != 6)
					continue;
				CalendarCustomDay day = new CalendarCustomDay();
				day.Year = int.Parse(fields[0], CultureInfo.InvariantCulture);
				day.Month = int.Parse(fields[1], CultureInfo.InvariantCulture);
				day.Day = int.Parse(fields[2], CultureInfo.InvariantCulture);
				day.IsDisabled = fields[3] == "1";
				day.CssClass = HttpUtility.UrlDecode(fields[4]);
				day.ToolTip = HttpUtility.UrlDecode(fields[5]);
				this.InnerList.Add(day);
			}
		}

		/// <summary>
		/// Stores the custom days' text in the calendar's values.
		/// </summary>
		internal void Save()
		{
			StringBuilder text = new StringBuilder();
			foreach (CalendarCustomDay day in this.InnerList)
			{
				if (text.Length > 0)
					text.Append('|');
				text.Append(day.Year.ToString(CultureInfo.InvariantCulture)).Append(',')
					.Append(day.Month.ToString(CultureInfo.InvariantCulture)).Append(',')
					.Append(day.Day.ToString(CultureInfo.InvariantCulture)).Append(',')
					.Append(day.IsDisabled ? "1" : "0").Append(',')
					.Append(HttpUtility.UrlEncode(day.CssClass)).Append(',')
					.Append(HttpUtility.UrlEncode(day.ToolTip));
			}
			_owner.SetValue(WebMonthCalendar.CustomDaysID, text.Length == 0 ? null : text.ToString());
		}
	}
}
