using System;
using System.ComponentModel;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// A day the calendar shows in its own way: its css class, its tool tip, or as a day that cannot
	/// be selected. A year or month of 0 matches every year or month, so a custom day can repeat.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CalendarCustomDay
	{
		private int _year;
		private int _month;
		private int _day;
		private string _cssClass = string.Empty;
		private string _toolTip = string.Empty;
		private bool _isDisabled;

		public CalendarCustomDay()
		{
		}

		/// <summary>
		/// A custom day on one date.
		/// </summary>
		public CalendarCustomDay(DateTime date, string cssClass)
		{
			_year = date.Year;
			_month = date.Month;
			_day = date.Day;
			this.CssClass = cssClass;
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int Year
		{
			get { return _year; }
			set { _year = value; }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int Month
		{
			get { return _month; }
			set { _month = value; }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int Day
		{
			get { return _day; }
			set { _day = value; }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CssClass
		{
			get { return _cssClass; }
			set { _cssClass = value ?? string.Empty; }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ToolTip
		{
			get { return _toolTip; }
			set { _toolTip = value ?? string.Empty; }
		}

		/// <summary>
		/// Whether the day cannot be selected.
		/// </summary>
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool IsDisabled
		{
			get { return _isDisabled; }
			set { _isDisabled = value; }
		}

		/// <summary>
		/// Whether the custom day applies to date.
		/// </summary>
		internal bool Matches(DateTime date)
		{
			return _day == date.Day && (_month == 0 || _month == date.Month) && (_year == 0 || _year == date.Year);
		}
	}
}
