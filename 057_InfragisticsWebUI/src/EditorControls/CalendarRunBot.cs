using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Runs a <see cref="WebMonthCalendar"/>: its selection (kept in its values, so that several
	/// dates last across postbacks), its visible month and range for the client, and on postback
	/// the selection and month the client posts, which raise SelectedDateChanged and
	/// VisibleMonthChanged.
	/// </summary>
	public class CalendarRunBot : RunBot
	{
		#region Constants

		/// <summary>
		/// The selected dates, "yyyy-MM-dd" separated by '|'.
		/// </summary>
		internal const string SelectedDatesID = "Z5";
		private const string VisibleMonthID = "vm";
		private const string DateFormat = "yyyy-MM-dd";
		private const string SelectionChangedEvent = "SelectedDateChanged";
		private const string MonthChangedEvent = "VisibleMonthChanged";

		#endregion // Constants

		private readonly WebMonthCalendar _calendar;

		public CalendarRunBot(WebMonthCalendar calendar)
			: base(calendar)
		{
			_calendar = calendar;
		}

		#region Scripts and styles

		protected override void RegisterScripts(List<ScriptReference> scriptReferences)
		{
			scriptReferences.Add(this.ResolveScriptReference(CalendarAssemblyRef.CalendarFolder, CalendarAssemblyRef.CalendarFolder_release, CalendarAssemblyRef.CalendarBehavior));
		}

		protected internal override void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
		{
			base.PopulateScriptDescriptor(descriptor);
			descriptor.Type = CalendarAssemblyRef.CalendarTypeName;
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[] {
				new RoleInfo("Control", 0, null, 0),
				new RoleInfo("Header", -1, null, 0),
				new RoleInfo("NextPrev", -1, null, 0),
				new RoleInfo("MonthYear", -1, null, 0),
				new RoleInfo("DayOfTheWeek", -1, null, 0),
				new RoleInfo("WeekNumber", -1, null, 0),
				new RoleInfo("Day", -1, null, 0),
				new RoleInfo("WeekendDay", -1, null, 0),
				new RoleInfo("OtherMonthDay", -1, null, 0),
				new RoleInfo("TodayDay", -1, null, 0),
				new RoleInfo("SelectedDay", -1, null, 0),
				new RoleInfo("DisabledDay", -1, null, 0),
				new RoleInfo("Footer", -1, null, 0)};
			return new AppStyleInfo("Aikido WebMonthCalendar", "ig_monthcalendar.css", "igmc_", roles);
		}

		#endregion // Scripts and styles

		#region Client state

		/// <summary>
		/// Keeps the selection and the custom days in the calendar's values.
		/// </summary>
		protected override void OnSavingState()
		{
			StringBuilder dates = new StringBuilder();
			foreach (DateTime date in _calendar.SelectedDates)
			{
				if (dates.Length > 0)
					dates.Append('|');
				dates.Append(date.ToString(DateFormat, CultureInfo.InvariantCulture));
			}
			this.SetValue(SelectedDatesID, dates.ToString());
			_calendar.CustomDays.Save();
		}

		/// <summary>
		/// Sends the calendar's values, and what the client object needs besides: the visible
		/// month, the range of dates that can be selected, the selection type and today.
		/// </summary>
		protected override void SaveClientProperties()
		{
			this.OnSavingState();
			base.SaveClientProperties();
			this.WriteClientOnlyProperty(VisibleMonthID, FirstOfMonth(_calendar.GetVisibleMonth(false)).ToString(DateFormat, CultureInfo.InvariantCulture));
			this.WriteClientOnlyProperty("min", _calendar.MinDate.ToString(DateFormat, CultureInfo.InvariantCulture));
			this.WriteClientOnlyProperty("max", _calendar.MaxDate.ToString(DateFormat, CultureInfo.InvariantCulture));
			this.WriteClientOnlyProperty("st", (int)_calendar.SelectionType);
			this.WriteClientOnlyProperty("cm", _calendar.ChangeMonthToDateClicked);
		}

		/// <summary>
		/// Restores the selection the page held, then takes the selection and month the client
		/// posted. A posted date outside MinDate and MaxDate is refused, and a read-only calendar
		/// takes no selection.
		/// </summary>
		protected override void LoadClientState(IDictionary state)
		{
			base.LoadClientState(state);
			this.RestoreSelection();

			IDictionary named = state["n"] as IDictionary;
			if (named == null)
				return;

			if (!_calendar.ReadOnly && named.Contains(SelectedDatesID))
			{
				List<DateTime> posted = new List<DateTime>();
				foreach (DateTime date in ParseDates(named[SelectedDatesID] as string))
				{
					if (date >= _calendar.MinDate.Date && date <= _calendar.MaxDate.Date)
						posted.Add(date);
				}
				if (_calendar.SelectionType == CalendarSelectionType.Single && posted.Count > 1)
					posted.RemoveRange(1, posted.Count - 1);
				if (!SameDates(posted, _calendar.SelectedDates))
				{
					DateTime oldDate = _calendar.SelectedDates.GetSelectedDate;
					SetSelection(posted);
					this.EventList.Add(new Pair(SelectionChangedEvent, new Pair(oldDate, _calendar.SelectedDates.GetSelectedDate)));
				}
			}

			DateTime month;
			if (named.Contains(VisibleMonthID) && TryParseDate(named[VisibleMonthID] as string, out month))
			{
				DateTime oldMonth = FirstOfMonth(_calendar.GetVisibleMonth(false));
				month = FirstOfMonth(month);
				if (month != oldMonth)
				{
					_calendar.VisibleMonth = month;
					this.EventList.Add(new Pair(MonthChangedEvent, new Pair(oldMonth, month)));
				}
			}
		}

		/// <summary>
		/// Raises SelectedDateChanged and VisibleMonthChanged for the changes posted.
		/// </summary>
		protected override void RaisePostDataChangedEvent()
		{
			foreach (Pair change in this.EventList)
			{
				Pair values = (Pair)change.Second;
				if ((string)change.First == SelectionChangedEvent)
					_calendar.OnSelectedDateChanged(new CalendarSelectedDateChangedEventArgs((DateTime)values.First, (DateTime)values.Second));
				else if ((string)change.First == MonthChangedEvent)
					_calendar.OnVisibleMonthChanged(new CalendarVisibleMonthChangedEventArgs((DateTime)values.First, (DateTime)values.Second));
			}
			base.RaisePostDataChangedEvent();
		}

		/// <summary>
		/// The selection saved with the page; the single date of control state when none was.
		/// </summary>
		private void RestoreSelection()
		{
			string saved = this.GetValue(SelectedDatesID, (string)null);
			if (saved != null)
				SetSelection(new List<DateTime>(ParseDates(saved)));
			else if (_calendar.SelectedDateFromControlState is DateTime && ((DateTime)_calendar.SelectedDateFromControlState).Year > 1)
				SetSelection(new List<DateTime> { (DateTime)_calendar.SelectedDateFromControlState });
		}

		private void SetSelection(List<DateTime> dates)
		{
			CalendarSelectedDates selected = _calendar.SelectedDates;
			selected.Clear();
			foreach (DateTime date in dates)
				selected.Add(date);
			bool range = _calendar.SelectionType == CalendarSelectionType.Range && selected.Count > 0;
			selected.RangeMin = range ? selected[0] : DateTime.MinValue;
			selected.RangeMax = range ? selected[selected.Count - 1] : DateTime.MinValue;
		}

		private static bool SameDates(List<DateTime> dates, CalendarSelectedDates selected)
		{
			if (dates.Count != selected.Count)
				return false;
			foreach (DateTime date in dates)
			{
				if (!selected.Contains(date))
					return false;
			}
			return true;
		}

		private static IEnumerable<DateTime> ParseDates(string dates)
		{
			if (string.IsNullOrEmpty(dates))
				yield break;
			foreach (string text in dates.Split('|'))
			{
				DateTime date;
				if (TryParseDate(text, out date))
					yield return date;
			}
		}

		private static bool TryParseDate(string text, out DateTime date)
		{
			return DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
		}

		internal static DateTime FirstOfMonth(DateTime date)
		{
			return new DateTime(date.Year, date.Month, 1);
		}

		#endregion // Client state
	}
}
