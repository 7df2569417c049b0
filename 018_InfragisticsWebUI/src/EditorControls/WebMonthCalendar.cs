using System;
using System.ComponentModel;
using System.Web;
using System.Web.Util;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Providers;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Globalization;
using System.Web.Script.Serialization;

namespace Infragistics.Web.UI.EditorControls
{
	#region Calendar

	[System.ComponentModel.DefaultEvent("SelectedDateChanged")]
	[System.ComponentModel.Designer("Infragistics.Web.UI.Design.MonthCalendarDesigner,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
	[System.Web.UI.ToolboxData("<{0}:WebMonthCalendar runat=\"server\" ></{0}:WebMonthCalendar>")]
	[System.ComponentModel.LicenseProviderAttribute(typeof(UltraLicenseProvider))]
	[System.Web.UI.ControlValueProperty("SelectedDate")]
	[UltraLicense("WebMonthCalendar")]
	public class WebMonthCalendar : ControlMain
	{
		#region Fields
		/// <summary>
		/// The event raised when changing the visible month occurs.
		/// </summary>
		internal const string ServerEvent_VisibleMonthChanged = "VisibleMonthChanged";

		/// <summary>
		/// The event raised when changing the selected date occurs.
		/// </summary>
		internal const string ServerEvent_SelectedDateChanged = "SelectedDateChanged";

		/// <summary>
		/// The default of the TitleFormat property.
		/// </summary>
		private const CalendarTitleFormat TitleFormatDef = CalendarTitleFormat.MonthYear;
		
		/// <summary>
		/// The default of the FooterContent property.
		/// </summary>
		private const string FooterContentDef = "Today: {0:d}";

		/// <summary>
		/// The default value of the DropDownYearRows property.
		/// </summary>
		private const int DropDownYearRowsDef = 7;

		/// <summary>
		/// The default value of the DropDownYearColumns property.
		/// </summary>
		private const int DropDownYearColumnsDef = 3;

		/// <summary>
		/// The default value of the DropDownMonthColumns property.
		/// </summary>
		private const int DropDownMonthColumnsDef = 2;

		/// <summary>
		/// The default value of the CellSpacing property.
		/// </summary>
		private const int CellSpacingDef = 0;

		/// <summary>
		/// The stored item ID of the ReadOnly property.
		/// </summary>
		private const string ReadOnlyID = "A";

		/// <summary>
		/// The stored item ID of the CellSpacing property.
		/// </summary>
		private const string CellSpacingID = "B";
		
		/// <summary>
		/// The stored item ID of the DayNameFormat property.
		/// </summary>
		private const string DayNameFormatID = "C";
		
		/// <summary>
		/// The stored item ID of the NextPrevFormat property.
		/// </summary>
		private const string NextPrevFormatID = "D";

		/// <summary>
		/// The stored item ID of the AllowNull property.
		/// </summary>
		private const string AllowNullID = "E";

		/// <summary>
		/// The stored item ID of the DropDownYearRows property.
		/// </summary>
		private const string DropDownYearRowsID = "F";

		/// <summary>
		/// The stored item ID of the DropDownYearColumns property.
		/// </summary>
		private const string DropDownYearColumnsID = "F1";

		/// <summary>
		/// The stored item ID of the DropDownMonthColumns property.
		/// </summary>
		private const string DropDownMonthColumnsID = "F2";

		/// <summary>
		/// The stored item ID of the EnableMonthDropDown property.
		/// </summary>
		private const string EnableMonthDropDownID = "G";
		
		/// <summary>
		/// The stored item ID of the EnableYearDropDown property.
		/// </summary>
		private const string EnableYearDropDownID = "H";

		/// <summary>
		/// The stored item ID of the EnableYearGroupDropDown property.
		/// </summary>
		private const string EnableYearGroupDropDownID = "HH";

		/// <summary>
		/// The stored item ID of the ShowFooter property.
		/// </summary>
		private const string ShowFooterID = "K";
		
		/// <summary>
		/// The stored item ID of the ShowNextPrevMonth property.
		/// </summary>
		private const string ShowNextPrevMonthID = "L";

		/// <summary>
		/// The stored item ID of the ShowHeader property.
		/// </summary>
		private const string ShowHeaderID = "M";

		/// <summary>
		/// The stored item ID of the HideOtherMonthDays property.
		/// </summary>
		private const string HideOtherMonthDaysID = "N";

		/// <summary>
		/// The stored item ID of the ChangeMonthToDateClicked property.
		/// </summary>
		private const string ChangeMonthToDateClickedID = "O";

		/// <summary>
		/// The stored item ID of the Culture property.
		/// </summary>
		private const string CultureID = "P";

		/// <summary>
		/// The stored item ID of the TitleFormat property.
		/// </summary>
		private const string TitleFormatID = "R";

		/// <summary>
		/// The stored item ID of the FooterContent property.
		/// </summary>
		private const string FooterContentID = "S";
		
		/// <summary>
		/// The stored item ID of the FirstDayOfWeek property.
		/// </summary>
		private const string FirstDayOfWeekID = "T";
		
		/// <summary>
		/// The stored item ID of the VisibleMonth property.
		/// </summary>
		private const string VisibleMonthID = "Q";
		
		/// <summary>
		/// The stored item ID of the SelectedDate property.
		/// </summary>
		private const string SelectedDateID = "U";
		
		/// <summary>
		/// The stored item ID of the VisibleDayNames property.
		/// </summary>
		private const string VisibleDayNamesID = "V";

		/// <summary>
		/// The stored item ID of the MaxDate property.
		/// </summary>
		private const string MaxDateID = "W";

		/// <summary>
		/// The stored item ID of the MinDate property.
		/// </summary>
		private const string MinDateID = "X";

		/// <summary>
		/// The stored item ID of the EnableWeekNumbers property.
		/// </summary>
		private const string EnableWeekNumbersID = "Y";

		/// <summary>
		/// The stored item ID of the WeekRule property.
		/// </summary>
		private const string WeekRuleID = "Z";

		/// <summary>
		/// The stored item ID of the Focusable property.
		/// </summary>
		private const string FocusableID = "Z1";

		/// <summary>
		/// The stored item ID of the CustomDays property.
		/// </summary>
		internal const string CustomDaysID = "Z2";

		/// <summary>
		/// The stored item ID of the custom day numbers format.
		/// </summary>
		private const string WeekNumberLabelID = "Z3";
		
		/// <summary>
		/// The stored item ID of the selection type.
		/// </summary>
		private const string SelectionTypeID = "Z4";

		/// <summary>
		/// The stored item ID of the selected dates.
		/// </summary>
		private const string SelectedDatesID = "Z5";

		/// <summary>
		/// The stored item ID of the CausesValidation property.
		/// </summary>
		private const string CausesValidationID = "Z6";

		/// <summary>
		/// The stored item ID of the ValidationGroup property.
		/// </summary>
		private const string ValidationGroupID = "Z7";

		/// <summary>
		/// The AutoPostBackFlags instance of this control.
		/// </summary>
		private CalendarAutoPostBackFlags _autoPostBackFlags;

		/// <summary>
		/// The CssClasses instance of this control.
		/// </summary>
		private CalendarCssClasses _cssClasses;

		/// <summary>
		/// The CustomDays instance of this control.
		/// </summary>
		private CalendarCustomDays _customDays;
	
		/// <summary>
		/// The SelectedDates instance of this control.
		/// </summary>
		private CalendarSelectedDates _selectedDates;
	
		/// <summary>
		/// The HotKeys instance of this control.
		/// </summary>
		private CalendarHotKeys _hotKeys;

		/// <summary>
		/// The ListAnimation instance of this control.
		/// </summary>
		private SlideFadeAnimation _listAnimation;

		/// <summary>
		/// The WeekendDays instance of this control.
		/// </summary>
		private CalendarWeekendDays _weekendDays;
		
		/// <summary>
		/// The Culture instance of this control.
		/// </summary>
		private CultureInfo _culture;

		/// <summary>
		/// The resolved culture used by this control.
		/// </summary>
		private CultureInfo _culture0;

		/// <summary>
		/// The selected date from control state.
		/// </summary>
		private object _selectedDate;

		/// <summary>
		/// The visible month from control state.
		/// </summary>
		private object _visibleMonth;

		/// <summary>
		/// The NextMonthButton instance of this control.
		/// </summary>
		private TextImageButton _next;
				
		/// <summary>
		/// The PreviousMonthButton instance of this control.
		/// </summary>
		private TextImageButton _prev;

		internal bool monthFirst = true;
				
		#endregion //Fields

		/// <summary>
		/// Creates a new instance of the WebMonthCalendar class.
		/// </summary>
		public WebMonthCalendar()
		{
		}
	
		#region Properties

		internal bool setFocus;

		#region SelectedDate

		/// <summary>
		/// Returns or sets the selected date.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_SelectedDate")]
		[Bindable(true)]
		[LocalizedCategory("LC_Data")]
		[NotifyParentProperty(true)]
		[System.ComponentModel.DefaultValue(typeof(DateTime), "")]
		public DateTime SelectedDate
		{
			get
			{
				// Multi-date selection returns its single date here; MinValue from it means
				// nothing is selected.
				DateTime date = SelectedDates.GetSelectedDate;
				if (!date.Equals(DateTime.MinValue)) return date;
				// With AllowNull false and the view state tracked, an empty selection reads as
				// today. While IsDefault holds (design mode or before tracking), MinValue is
				// returned so the designer and early reads see no date.
				if (!AllowNull && !IsDefault) return DateTime.Today;
				return DateTime.MinValue;
			}

			set
			{
				CalendarSelectedDates sel = SelectedDates;
				// Both RangeMin and RangeMax are reset to MinValue by this line.
				sel.RangeMin = sel.RangeMax = DateTime.MinValue;
				sel.Clear();
				// MinValue, or any date in year 1 or earlier, leaves the selection empty after the
				// Clear above. Setting MinValue is therefore how callers clear the date.
				if(DateTime.MinValue.Equals(value) || value.Year <= 1) return;
				sel.Add(value);
			}
		}

		/// <summary>
		/// Returns the selected date restored from control state.
		/// </summary>
		internal object SelectedDateFromControlState
		{
			get { return _selectedDate; }
		}

		#endregion //SelectedDate

		#region MaxDate

		/// <summary>
		/// Returns or sets the max of the SelectedDate range to return.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_MaxDate")]
		[DefaultValue(typeof(DateTime),"2500-12-31")]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public DateTime MaxDate
		{
			get
			{
				object state = ViewState[MaxDateID];
				if(state is DateTime) return (DateTime)state;
				return new DateTime(2500, 12, 31);
			}
			set
			{
				ViewState[MaxDateID] = value;
			}
		}

		#endregion //MaxDate

		#region MinDate

		/// <summary>
		/// Returns or sets the min of the SelectedDate range to return.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_MinDate")]
		[DefaultValue(typeof(DateTime), "1500-1-1")]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public DateTime MinDate
		{
			get
			{
				object state = ViewState[MinDateID];
				if(state is DateTime) return (DateTime)state;
				return new DateTime(1500, 1, 1);
			}
			set
			{
				ViewState[MinDateID] = value;
			}
		}

		#endregion //MinDate

		#region VisibleMonth

		/// <summary>
		/// Returns or sets any DateTime value within the month to show.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_VisibleMonth")]
		[DefaultValue(typeof(DateTime), "")]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public DateTime VisibleMonth
		{
			get
			{
				return GetVisibleMonth(true);
			}
			set
			{
				if (DesignMode) return; 
				_visibleMonth = value;
			}
		}

		/// <summary>
		/// Getter of the VisibleMonth property.
		/// </summary>
		internal DateTime GetVisibleMonth(bool property)
		{
			object visibleMonth = _visibleMonth;
			DateTime date = DateTime.MinValue;
			// Only a DateTime other than MinValue counts as an explicit visible month; anything
			// else falls back below.
			if (visibleMonth is DateTime && !date.Equals(visibleMonth)) date = (DateTime)visibleMonth;
			// For the public property in design mode or before tracking, the raw stored value is
			// returned, MinValue included, so defaults are not persisted.
			if (property && IsDefault) return date;
			if (DateTime.MinValue.Equals(date))
			{
				// Fallback order is stored month, then the selected date, then today. SelectedDate
				// may itself return today when AllowNull is false.
				if (DateTime.MinValue.Equals(date = SelectedDate)) date = DateTime.Today;
			}
			// The property getter returns the date unclamped. Only internal callers passing false
			// get it limited to MinDate..MaxDate.
			if(property) return date;
			// The visibleMonth local is reused to hold MinDate. For example, with MinDate
			// 1500-01-01 and a date of 1400-06-01, the result is 1500-01-01.
			if(DateTime.MinValue.Equals(MinDate) == false && (DateTime)(visibleMonth = MinDate) > date) return (DateTime)visibleMonth;
			// Same clamp at the top. For example, with MaxDate 2500-12-31, a date of 2600-01-01
			// becomes 2500-12-31.
			if(DateTime.MinValue.Equals(MaxDate) == false && (DateTime)(visibleMonth = MaxDate) < date) return (DateTime)visibleMonth;
			return date;
		}

		#endregion VisibleMonth
		
		#region CellSpacing

		/// <summary>
		/// Returns or sets the gap width between days. [default = 0]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_CellSpacing")]
		[DefaultValue(CellSpacingDef)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public int CellSpacing
		{
			get
			{
				object state = ViewState[CellSpacingID];
				if(state is int) return (int)state;
				return CellSpacingDef;
			}
			set
			{
				ViewState[CellSpacingID] = value;
			}
		}

		#endregion //CellSpacing
		
		#region DropDownYearRows

		/// <summary>
		/// Returns or sets the number of rows of the drop-down year selection list. [1~30 default = 7]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_DropDownYearRows")]
		[DefaultValue(DropDownYearRowsDef)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public int DropDownYearRows
		{
			get
			{
				object state = ViewState[DropDownYearRowsID];
				if(state is int) return (int)state;
				return DropDownYearRowsDef;
			}
			set
			{
				// Values are clamped, not rejected. 0 becomes 1 and 50 becomes 30.
				if(value < 1) value = 1;
				if(value > 30) value = 30;
				ViewState[DropDownYearRowsID] = value;
			}
		}

		#endregion //DropDownYearRows

		#region DropDownYearColumns

		/// <summary>
		/// Returns or sets the number of columns of the drop-down year selection list. [1~8 default = 3]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_DropDownYearColumns")]
		[DefaultValue(DropDownYearColumnsDef)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public int DropDownYearColumns
		{
			get
			{
				object state = ViewState[DropDownYearColumnsID];
				if(state is int) return (int)state;
				return DropDownYearColumnsDef;
			}
			set
			{
				// Clamped into 1..8. For example, 12 is stored as 8.
				if(value < 1) value = 1;
				if(value > 8) value = 8;
				ViewState[DropDownYearColumnsID] = value;
			}
		}

		#endregion //DropDownYearColumns

		#region DropDownMonthColumns

		/// <summary>
		/// Returns or sets the number of columns of the drop-down month selection list.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_DropDownMonthColumns")]
		[DefaultValue(DropDownMonthColumnsDef)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public int DropDownMonthColumns
		{
			get
			{
				object state = ViewState[DropDownMonthColumnsID];
				if (state is int) return (int)state;
				return DropDownMonthColumnsDef;
			}
			set
			{
				// Clamped into 1..4. For example, -3 is stored as 1.
				if (value < 1) value = 1;
				if (value > 4) value = 4;
				ViewState[DropDownMonthColumnsID] = value;
			}
		}
	  
		#endregion //DropDownMonthColumns
		
		#region FooterContent

		/// <summary>
		/// Returns or sets the content of the footer. [default = Today: {0:d} ]
		/// </summary>
		/// <remarks>{0,1} : Current date<br/></remarks>
		[LocalizedDescription("LD_WebMonthCalendar_P_FooterContent")]
		[NotifyParentProperty(true)]
		[LocalizedCategory("LC_Appearance")]
		public string FooterContent
		{
			get
			{
				object state = ViewState[FooterContentID];
				if(state is string) return (string)state;
				// When nothing is stored, the localized resource is used, and then the built-in
				// "Today: {0:d}" if that resource is null or empty.
				string fooContent = SR.GetString("LD_WebMonthCalendar_P_FooterContent_Default");
				if(fooContent == null || fooContent.Length == 0) fooContent = FooterContentDef;
				return fooContent;
			}
			set
			{
				object state = ViewState[FooterContentID];
				string fooContent = null;
				if(state is string) fooContent = (string)state;
				if(fooContent == null) fooContent = SR.GetString("LD_WebMonthCalendar_P_FooterContent_Default");
				if(fooContent == null || fooContent.Length == 0) fooContent = FooterContentDef;
				// A value equal to the current effective content is not stored. This keeps the
				// default out of view state and out of ShouldSerializeFooterContent.
				if(fooContent.Equals(value)) return;
                ViewState[FooterContentID] = value;
			}
		}

		/// <summary>
		/// Indicates whether the FooterContent property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFooterContent()
		{
			return ViewState[FooterContentID] != null;
		}
 
		/// <summary>
		/// Resets the FooterContent property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFooterContent()
		{
			if(ViewState[FooterContentID] == null) return;
			ViewState.Remove(FooterContentID);
			WebTextEditor.UpdateDesigner(this, "FooterContent");
		}

		#endregion //FooterContent

		#region WeekNumberLabel

		/// <summary>
		/// Returns or sets the content of the week number label. [default = String.Empty]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_WeekNumberLabel")]
		[DefaultValue("")]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public string WeekNumberLabel
		{
			get
			{
				object state = ViewState[WeekNumberLabelID];
				if(state is string) return (string)state;
				return string.Empty;
			}
			set
			{
				ViewState[WeekNumberLabelID] = value;
			}
		}
			
		#endregion //WeekNumberLabel

		#region ValidationGroup

		/// <summary>
		/// Gets or sets the name of the validation group.
		/// </summary>
		[LocalizedDescription("LD_TextEditor_ValidationGroup")]
		[DefaultValue("")]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public string ValidationGroup
		{
			get { return RunBot.GetValue(ValidationGroupID, string.Empty); }
			set
			{
				// Commas and quote characters are refused, since the group name is likely written
				// into delimited client script.
				if (value != null && (value.IndexOf(',') >= 0 || value.IndexOf('"') >= 0 || value.IndexOf('\'') >= 0))
				{
					string exMessage = SR.GetString("LS_TextEditor_ValidationGroupException");
					throw new ArgumentException(exMessage);
				}
				RunBot.SetValue(ValidationGroupID, value);
			}
		}
		#endregion //ValidationGroup

		#region ShowNextPrevMonth

		/// <summary>
		/// Returns or sets a value indicating whether the next month button (&gt;) and previous month button (&lt;) are displayed. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_ShowNextPrevMonth")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public bool ShowNextPrevMonth
		{
			get
			{
				object state = ViewState[ShowNextPrevMonthID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[ShowNextPrevMonthID] = value;
			}
		}

		#endregion //ShowNextPrevMonth
		
		#region ShowHeader

		/// <summary>
		/// Returns or sets a value indicating whether to show the calendar header. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_ShowHeader")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public bool ShowHeader
		{
			get
			{
				object state = ViewState[ShowHeaderID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[ShowHeaderID] = value;
			}
		}
		
		#endregion //ShowHeader
		
		#region EnableMonthDropDown

		/// <summary>
		/// Returns or sets a value indicating whether to allow selection from the month list. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_EnableMonthDropDown")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool EnableMonthDropDown
		{
			get
			{
				object state = ViewState[EnableMonthDropDownID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[EnableMonthDropDownID] = value;
			}
		}

		#endregion //EnableMonthDropDown
		
		#region EnableYearDropDown

		/// <summary>
		/// Returns or sets a value indicating whether to allow selection from the year list. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_EnableYearDropDown")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool EnableYearDropDown
		{
			get
			{
				object state = ViewState[EnableYearDropDownID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[EnableYearDropDownID] = value;
			}
		}

		#endregion //EnableYearDropDown
		
		#region EnableYearGroupDropDown

		/// <summary>
		/// Returns or sets a value indicating whether to allow selection by year groups through the year list. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_EnableYearGroupDropDown")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool EnableYearGroupDropDown
		{
			get
			{
				object state = ViewState[EnableYearGroupDropDownID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[EnableYearGroupDropDownID] = value;
			}
		}

		#endregion //EnableYearGroupDropDown
		
		#region ShowFooter

		/// <summary>
		/// Returns or sets a value indicating whether to show the calendar footer. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_ShowFooter")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public bool ShowFooter
		{
			get
			{
				object state = ViewState[ShowFooterID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[ShowFooterID] = value;
			}
		}

		#endregion //ShowFooter

		#region ReadOnly

		/// <summary>
		/// Returns or sets a value indicating whether the control is read-only. [default = false]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_ReadOnly")]
		[DefaultValue(false)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool ReadOnly
		{
			get
			{
				return RunBot.GetValue(ReadOnlyID, false);
			}
			set
			{
				RunBot.SetValue(ReadOnlyID, value);
			}
		}

		#endregion //ReadOnly
		
		#region AllowNull

		/// <summary>
		/// Returns or sets a value indicating whether to allow not selected date. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_AllowNull")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool AllowNull
		{
			get
			{
				object state = ViewState[AllowNullID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[AllowNullID] = value;
			}
		}

		#endregion //AllowNull	
		
		#region ChangeMonthToDateClicked

		/// <summary>
		/// Returns or sets a value indicating whether, while dragging a date range, if a day from an invisible outside month is clicked the month changes automatically to the clicked month and the date range updated accordingly. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_ChangeMonthToDateClicked")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool ChangeMonthToDateClicked
		{
			get
			{
				object state = ViewState[ChangeMonthToDateClickedID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[ChangeMonthToDateClickedID] = value;
			}
		}
		
		#endregion //ChangeMonthToDateClicked
		
		#region HideOtherMonthDays

		/// <summary>
		/// Returns or sets a value indicating whether to hide the days before and after the displayed month. [default = false]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_HideOtherMonthDays")]
		[DefaultValue(false)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public bool HideOtherMonthDays
		{
			get
			{
				object state = ViewState[HideOtherMonthDaysID];
				if(state is bool) return (bool)state;
				return false;
			}
			set
			{
				ViewState[HideOtherMonthDaysID] = value;
			}
		}
		
		#endregion //HideOtherMonthDays	
		
		#region EnableWeekNumbers

		/// <summary>
		/// Returns or sets a value indicating whether to display the numeric week numbers. [default = false]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_EnableWeekNumbers")]
		[DefaultValue(false)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public bool EnableWeekNumbers
		{
			get
			{
				object state = ViewState[EnableWeekNumbersID];
				if(state is bool) return (bool)state;
				return false;
			}
			set
			{
				ViewState[EnableWeekNumbersID] = value;
			}
		}
		
		#endregion //EnableWeekNumbers
		
		#region SelectionType

		/// <summary>
		/// Returns or sets the type of allowed selection.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_SelectionType")]
		[DefaultValue(CalendarSelectionType.Single)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public CalendarSelectionType SelectionType
		{
			get
			{
				object state = ViewState[SelectionTypeID];
				if(state is CalendarSelectionType) return (CalendarSelectionType)state;
				return CalendarSelectionType.Single;
			}
			set
			{
				ViewState[SelectionTypeID] = value;
			}
		}
		
		#endregion //SelectionType
		
		#region Focusable

		/// <summary>
		/// Returns or sets a value whether the control can receive keyboard focus. [default = true]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_Focusable")]
		[DefaultValue(true)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool Focusable
		{
			get
			{
				object state = ViewState[FocusableID];
				if(state is bool) return (bool)state;
				return true;
			}
			set
			{
				ViewState[FocusableID] = value;
			}
		}
			
		#endregion //Focusable
		
		#region CausesValidation
		/// <summary>
		/// Gets or sets whether the control causes the page to validate controls when this control loses focus. [default = false]
		/// </summary>
		[LocalizedDescription("LD_TextEditor_CausesValidation")]
		[DefaultValue(false)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public bool CausesValidation
		{
			get { return RunBot.GetValue(CausesValidationID, false); }
			set { RunBot.SetValue(CausesValidationID, value); }
		}

		#endregion //CausesValidation

		#region DayNameFormat

		/// <summary>
		/// Returns or sets how the day names are displayed.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_DayNameFormat")]
		[DefaultValue(DayNameFormat.Short)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public DayNameFormat DayNameFormat
		{
			get
			{
				object state = ViewState[DayNameFormatID];
				if(state is DayNameFormat) return (DayNameFormat)state;
				return DayNameFormat.Short;
			}
			set
			{
				ViewState[DayNameFormatID] = value;
			}
		}
		
		#endregion //DayNameFormat
		
		#region VisibleDayNames

		/// <summary>
		/// Returns or sets which days of the week will be displayed.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_VisibleDayNames")]
		[DefaultValue(VisibleDays.AllDays)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public VisibleDays VisibleDayNames
		{
			get
			{
				object state = ViewState[VisibleDayNamesID];
				if(state is VisibleDays) return (VisibleDays)state;
				return VisibleDays.AllDays;
			}
			set
			{
				ViewState[VisibleDayNamesID] = value;
			}
		}
		
		#endregion //VisibleDayNames
		
		#region FirstDayOfWeek

		/// <summary>
		/// Returns or sets the first day of the week.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_FirstDayOfWeek")]
		[DefaultValue(FirstDayOfWeek.Default)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public FirstDayOfWeek FirstDayOfWeek
		{
			get
			{
				object state = ViewState[FirstDayOfWeekID];
				if(state is FirstDayOfWeek) return (FirstDayOfWeek)state;
				return FirstDayOfWeek.Default;
			}
			set
			{
				ViewState[FirstDayOfWeekID] = value;
			}
		}
		
		#endregion //FirstDayOfWeek

		#region NextPrevFormat

		/// <summary>
		/// Returns or sets how the next month button (&gt;) and previous month button (&lt;) are displayed.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_NextPrevFormat")]
		[DefaultValue(NextPrevFormat.CustomText)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public NextPrevFormat NextPrevFormat
		{
			get
			{
				object state = ViewState[NextPrevFormatID];
				if(state is NextPrevFormat) return (NextPrevFormat)state;
				return NextPrevFormat.CustomText;
			}
			set
			{
				ViewState[NextPrevFormatID] = value;
			}
		}

		#endregion //NextPrevFormat
		
		#region TitleFormat
		/// <summary>
		/// Returns or sets the format of the title. [default = MonthYear ]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_TitleFormat")]
		[DefaultValue(CalendarTitleFormat.MonthYear)]
		[LocalizedCategory("LC_Appearance")]
		[NotifyParentProperty(true)]
		public CalendarTitleFormat TitleFormat
		{
			get
			{
				object state = ViewState[TitleFormatID];
				if(state is CalendarTitleFormat) return (CalendarTitleFormat)state;
				return CalendarTitleFormat.MonthYear;
			}
			set
			{
				ViewState[TitleFormatID] = value;
			}
		}
		#endregion //TitleFormat
		
		#region WeekRule

		/// <summary>
		/// Returns or sets the rule that determines the first week of the year. [default = FirstDay ]
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_P_WeekRule")]
		[DefaultValue(CalendarWeekRule.FirstDay)]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		public CalendarWeekRule WeekRule
		{
			get
			{
				object state = ViewState[WeekRuleID];
				if(state is CalendarWeekRule) return (CalendarWeekRule)state;
				return CalendarWeekRule.FirstDay;
			}
			set
			{
				ViewState[WeekRuleID] = value;
			}
		}
		#endregion //WeekRule

		#region BackColor

		/// <summary>
		/// Returns or sets the background color of the entire control.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ColorUITypeEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public override System.Drawing.Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
			}
		}

		#endregion // BackColor

		#region ForeColor

		/// <summary>
		/// Returns or sets the foreground color of the entire control.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ColorUITypeEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public override System.Drawing.Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

		#endregion // ForeColor

		#region BorderColor

		/// <summary>
		/// Returns or sets the color of the control's border.
		/// </summary>
		[NotifyParentProperty(true)]
		[Editor("Infragistics.Web.UI.Design.ColorUITypeEditor,Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public override System.Drawing.Color BorderColor
		{
			get
			{
				return base.BorderColor;
			}
			set
			{
				base.BorderColor = value;
			}
		}
		#endregion // BorderColor

		#region BorderWidth

		/// <summary>
		/// Returns or sets the width of the control's border.
		/// </summary>
		[NotifyParentProperty(true)]
		public override System.Web.UI.WebControls.Unit BorderWidth
		{
			get
			{
				return base.BorderWidth;
			}
			set
			{
				base.BorderWidth = value;
			}
		}
		#endregion // BorderWidth

		#region BorderStyle

		/// <summary>
		/// Returns or sets the style of the control's border.
		/// </summary>
		[NotifyParentProperty(true)]
		public override System.Web.UI.WebControls.BorderStyle BorderStyle
		{
			get
			{
				return base.BorderStyle;
			}
			set
			{
				base.BorderStyle = value;
			}
		}
		#endregion // BorderStyle

		#region CssClass

		/// <summary>
		/// Returns or sets the Cascading Style Sheet (CSS) stylesheet associated with the control.
		/// </summary>
		[NotifyParentProperty(true)]
		public override string CssClass
		{
			get
			{
				return base.CssClass;
			}
			set
			{
				base.CssClass = value;
			}
		}

		#endregion //CssClass

		#region CssClasses

		/// <summary>
		/// Returns an instance of the CalendarCssClasses class.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Web.UI.PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthCalendar_P_CssClasses")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarCssClasses CssClasses
		{
			get
			{
				if(_cssClasses == null) _cssClasses = new CalendarCssClasses(RunBot);
				return _cssClasses;
			}
		}

		/// <summary>
		/// Indicates whether the CssClasses property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCssClasses()
		{
			return _cssClasses != null && !_cssClasses.IsEmpty;
		}
 
		/// <summary>
		/// Resets the CssClasses property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCssClasses()
		{
			if(ShouldSerializeCssClasses()) CssClasses.Reset();
		}
		
		#endregion //CssClasses
		
		#region HotKeys

		/// <summary>
		/// Returns an instance of the CalendarHotKeys class.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Web.UI.PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebMonthCalendar_P_HotKeys")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarHotKeys HotKeys
		{
			get
			{
				if(_hotKeys == null) _hotKeys = new CalendarHotKeys(RunBot);
				return _hotKeys;
			}
		}

		/// <summary>
		/// Indicates whether the HotKeys property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeHotKeys()
		{
			return _hotKeys != null && !_hotKeys.IsEmpty;
		}
 
		/// <summary>
		/// Resets the HotKeys property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHotKeys()
		{
			if(ShouldSerializeHotKeys()) HotKeys.Reset();
		}
		
		#endregion //HotKeys

		#region Animations

		/// <summary>
		/// Gets an instance of the SlideFadeAnimation.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebMonthCalendar_P_ListAnimation")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public SlideFadeAnimation ListAnimation
		{
			get
			{
				if(_listAnimation == null)
					_listAnimation = new SlideFadeAnimation(RunBot, "ListAnimation");
				return _listAnimation;
			}
		}

		/// <summary>
		/// Indicates whether the ListAnimation property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeListAnimation()
		{
			return _listAnimation != null && !_listAnimation.IsEmpty;
		}
 
		/// <summary>
		/// Resets the ListAnimation property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetListAnimation()
		{
			if(ShouldSerializeListAnimation()) ListAnimation.Reset();
		}
		
		#endregion //Animations

		#region ClientEvents

		/// <summary>
		/// Gets an instance of <see cref="Infragistics.Web.UI.EditorControls.CalendarClientEvents"/>.
		/// </summary>	
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_P_ClientEvents")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[NotifyParentProperty(true)]
		public virtual CalendarClientEvents ClientEvents
		{
			get
			{
				return (CalendarClientEvents)GetClientEventsObject(); 
			}
		}

		/// <summary>
		/// Creates a new <see cref="Infragistics.Web.UI.EditorControls.CalendarClientEvents"/>.
		/// </summary>
		/// <returns>Returns a new <see cref="Infragistics.Web.UI.EditorControls.CalendarClientEvents"/>.</returns>
		protected override ClientEventsBase CreateClientEvents()
		{
			return new CalendarClientEvents(this, IsTrackingViewState);
		}
		#endregion //ClientEvents

		#region NextMonthButton

		/// <summary>
		/// Returns or sets how the next month button (&gt;) and previous month button (&lt;) are displayed.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Web.UI.PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthCalendar_P_NextMonthButton")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public TextImageButton NextMonthButton
		{
			get
			{
				if(_next == null) _next = new TextImageButton(IsTrackingViewState);
				return _next;
			}
		}

		/// <summary>
		/// Indicates whether the NextMonthButton property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNextMonthButton()
		{
			return _next != null && !_next.IsEmpty;
		}
 
		/// <summary>
		/// Resets the NextMonthButton property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNextMonthButton()
		{
			if (ShouldSerializeNextMonthButton()) NextMonthButton.Reset();
		}

		#endregion //NextMonthButton

		#region PreviousMonthButton

		/// <summary>
		/// Returns or sets how the next month button (&gt;) and previous month button (&lt;) are displayed.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Web.UI.PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthCalendar_P_PreviousMonthButton")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public TextImageButton PreviousMonthButton
		{
			get
			{
				if(_prev == null) _prev = new TextImageButton(IsTrackingViewState);
				return _prev;
			}
		}

		/// <summary>
		/// Indicates whether the PreviousMonthButton property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializePreviousMonthButton()
		{
			return _prev != null && !_prev.IsEmpty;
		}
 
		/// <summary>
		/// Resets the PreviousMonthButton property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPreviousMonthButton()
		{
			if(ShouldSerializePreviousMonthButton()) PreviousMonthButton.Reset();
		}

		#endregion //PreviousMonthButton

		#region AutoPostBackFlags

		/// <summary>
		/// Returns an instance of the CalendarAutoPostBackFlags class.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Web.UI.PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebMonthCalendar_P_AutoPostBackFlags")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if(_autoPostBackFlags == null) _autoPostBackFlags = new CalendarAutoPostBackFlags(IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}
		
		/// <summary>
		/// Indicates whether the AutoPostBackFlags property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeAutoPostBackFlags()
		{
			return _autoPostBackFlags != null && !_autoPostBackFlags.IsEmpty;
		}
		
		/// <summary>
		/// Resets the AutoPostBackFlags property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAutoPostBackFlags()
		{
			if(ShouldSerializeAutoPostBackFlags()) AutoPostBackFlags.Reset();
		}
		
		#endregion //AutoPostBackFlags

		#region CustomDays
	
		/// <summary>
		/// Returns an instance of the CalendarCustomDays class.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Web.UI.PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthCalendar_P_CustomDays")]
		public CalendarCustomDays CustomDays
		{
			get
			{
				if(_customDays == null) _customDays = new CalendarCustomDays(RunBot);
				return _customDays;
			}
		}

		/// <summary>
		/// Indicates whether the CustomDays property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCustomDays()
		{
			return _customDays != null && _customDays.Count > 0;
		}
 
		/// <summary>
		/// Resets the CustomDays property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCustomDays()
		{
			if(ShouldSerializeCustomDays()) CustomDays.Clear();
		}

		#endregion //CustomDays

		#region SelectedDates

		/// <summary>
		/// Returns an instance of the CalendarSelectedDates class.
		/// </summary>
		[Browsable(false)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CalendarSelectedDates SelectedDates
		{
			get
			{
				if(_selectedDates == null)
				{
					_selectedDates = new CalendarSelectedDates();
				}
				return _selectedDates;
			}
		}

		#endregion //SelectedDates

		#region WeekendDays
	
		/// <summary>
		/// Returns an instance of the CalendarWeekendDays class.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Web.UI.PersistenceMode(PersistenceMode.InnerProperty)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthCalendar_P_WeekendDays")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarWeekendDays WeekendDays
		{
			get
			{
				if(_weekendDays == null) _weekendDays = new CalendarWeekendDays(RunBot);
				return _weekendDays;
			}
		}

		/// <summary>
		/// Indicates whether the WeekendDays property is serialized.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeWeekendDays()
		{
			return _weekendDays != null && !_weekendDays.IsEmpty;
		}
 
		/// <summary>
		/// Resets the WeekendDays property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetWeekendDays()
		{
			if(ShouldSerializeWeekendDays()) WeekendDays.Reset();
		}

		#endregion //WeekendDays

		#region Culture
		/// <summary>
		/// Gets or sets the localization culture of the text.
		/// </summary>
		[Editor(typeof(UITypeEditor), typeof(System.ComponentModel.CultureInfoConverter))]
		[LocalizedDescription("LD_WebMonthCalendar_P_Culture")]
		[LocalizedCategory("LC_Appearance")]
		public CultureInfo Culture
		{
			get
			{
				if(_culture == null)
				{
					object cultureName = ViewState[CultureID];
					// A name of length 0 or 1 means no culture. Setter stores an empty string to
					// mean "inherit from the page", and that must not be parsed.
					if(cultureName is string && ((string)cultureName).Length > 1)
					{
						try
						{
							_culture = new CultureInfo((string)cultureName);
						}
						catch(System.ArgumentException){}
					}
				}
				return _culture;
			}
			set
			{
				if(value != null)
				{
					// Neutral cultures cannot format dates, so they are refused outright.
					if(value.IsNeutralCulture) throw new System.ArgumentException(SR.GetString("LS_WebTextEditor_NoNeutralCultureInfo"));
					// In the designer, an invariant choice is treated as "no culture" and removed
					// from view state, which keeps markup clean.
					if(DesignMode && value.EnglishName.StartsWith("Invariant")) value = null;
				}
				_culture = value;
				if(DesignMode && value == null) ViewState.Remove(CultureID);
				else ViewState[CultureID] = value == null ? string.Empty : value.Name;//value is null when it should inherit the culture from the page
				// The resolved culture cache must be dropped so Culture0 recomputes with the new
				// value.
				_culture0 = null;
			}
		}

		/// <summary>
		/// Gets the CultureInfo instance.
		/// </summary>
		internal CultureInfo Culture0
		{
			get
			{
				if (_culture0 != null) return _culture0;
				CultureInfo culture = Culture;
				// When no culture is set, the request thread culture is used. It is resolved once
				// and then cached until Culture is set again.
				if (culture == null) culture = (System.Threading.Thread.CurrentThread == null) ? CultureInfo.CurrentCulture : System.Threading.Thread.CurrentThread.CurrentCulture;
				_culture0 = culture;
				return _culture0;
			}
		}

		/// <summary>
		/// Indicates whether the value of the Culture property should be persisted.
		/// </summary> 
		/// <returns>Returns true if it must be serialized otherwise it returns false and no code is generated for this property.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCulture()
		{
			object cultureName = ViewState[CultureID];
			return cultureName is string && ((string)cultureName).Length > 1;
		}

		/// <summary>
		/// Resets the Culture property to it's default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCulture()
		{
			Culture = null;
		}
		#endregion //Culture
		
		#endregion //Properties
		
		#region Methods

		/// <summary>
		/// Sets the input focus to the control.
		/// </summary>
		public override void Focus()
		{
			setFocus = true;
		}

		/// <summary>
		/// Creates a new <see cref="CalendarRunBot"/>.
		/// </summary>
		/// <returns>Returns a new <see cref="CalendarRunBot"/>.</returns>
		protected override RunBot CreateRunBot()
		{
			return new CalendarRunBot(this);
		}

		/// <summary>
		/// Creates a new <see cref="Infragistics.Web.UI.EditorControls.CalendarRenderer"/>.
		/// </summary>
		/// <returns>Returns a new <see cref="Infragistics.Web.UI.EditorControls.CalendarRenderer"/>.</returns>
		protected override RendererBase CreateRenderer()
		{
			return new CalendarRenderer();
		}

		/// <summary>
		/// Gets the additional state information that has to persist between round trips.
		/// </summary>
		protected override object SaveAdditionalViewState()
		{
			bool any = false;
			object[] states = new object[3];

			// Each slot is filled only for a child that exists and has state. Null overall lets
			// the page skip this control's extra state.
			if(_next != null) {if((states[0] = ((IStateManager)_next).SaveViewState()) != null) any = true;}
			if(_prev != null) {if((states[1] = ((IStateManager)_prev).SaveViewState()) != null) any = true;}
			if(_autoPostBackFlags != null) {if((states[2] = ((IStateManager)_autoPostBackFlags).SaveViewState()) != null) any = true;}

			if(!any) return null;
			return states;
		}

		/// <summary>
		/// Restore the additional state saved in the SaveAdditionalViewState.
		/// </summary>
		protected override void LoadAdditionalViewState(object savedState)
		{
			object[] states = savedState as object[];
			// The array must be at least 3 long, matching the three slots written by
			// SaveAdditionalViewState; anything shorter is ignored.
			if(states == null || states.Length < 3) return;
			// Reading through the properties creates the child on demand, so state can load before
			// the child is first used.
			if(states[0] != null) ((IStateManager)NextMonthButton).LoadViewState(states[0]);
			if(states[1] != null) ((IStateManager)PreviousMonthButton).LoadViewState(states[1]);
			if(states[2] != null) ((IStateManager)AutoPostBackFlags).LoadViewState(states[2]);
		}

		/// <summary>
		/// Causes the state of the control implementing the System.Web.UI.IStateManager interface to be tracked.
		/// </summary>
		protected override void TrackViewState()
		{
			// Base tracking comes first, then the children are started tracking too, so later
			// changes to them are saved.
			base.TrackViewState();
			((IStateManager)NextMonthButton).TrackViewState();
			((IStateManager)PreviousMonthButton).TrackViewState();
			((IStateManager)AutoPostBackFlags).TrackViewState();
		}

		protected override void LoadViewState(object savedState)
		{
			base.LoadViewState(savedState);
			// Custom days are kept as one string in RunBot. They are rebuilt into the collection
			// after view state loads, so the collection matches the restored value.
			CustomDays.SetValue(RunBot.GetValue(CustomDaysID, string.Empty));
		}
		
		#region Events
				
		/// <summary>
		/// Occurs when the selected date has been changed.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_E_SelectedDateChanged")]
		public event CalendarSelectedDateChangedEventHandler SelectedDateChanged
		{
			add{ Events.AddHandler(ServerEvent_SelectedDateChanged, value); }
			remove{ Events.RemoveHandler(ServerEvent_SelectedDateChanged, value); }
		}

		/// <summary>
		/// Occurs when the visible month has been changed.
		/// </summary>
		[LocalizedDescription("LD_WebMonthCalendar_E_VisibleMonthChanged")]
		public event CalendarVisibleMonthChangedEventHandler VisibleMonthChanged
		{
			add{ Events.AddHandler(ServerEvent_VisibleMonthChanged, value); }
			remove{ Events.RemoveHandler(ServerEvent_VisibleMonthChanged, value); }
		}

		/// <summary>
		/// Raises the SelectedDateChanged event.
		/// </summary>
		/// <param name="e">The CalendarSelectedDateChangedEventArgs instance with the parameters.</param>
		protected internal virtual void OnSelectedDateChanged(CalendarSelectedDateChangedEventArgs e)
		{
			CalendarSelectedDateChangedEventHandler handler = Events[ServerEvent_SelectedDateChanged] as CalendarSelectedDateChangedEventHandler;
			if(handler != null) handler(this, e);
		}

		/// <summary>
		/// Raises the VisibleMonthChanged event.
		/// </summary>
		/// <param name="e">The CalendarVisibleMonthChangedEventArgs instance with the parameters.</param>
		protected internal virtual void OnVisibleMonthChanged(CalendarVisibleMonthChangedEventArgs e)
		{
			CalendarVisibleMonthChangedEventHandler handler = Events[ServerEvent_VisibleMonthChanged] as CalendarVisibleMonthChangedEventHandler;
			if(handler != null) handler(this, e);
		}
		#endregion //Events

		/// <summary>
		/// Raises the Init event.
		/// </summary>
		/// <param name="e">The EventArgs instance with the parameters.</param>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// Registration is needed for LoadControlState and SaveControlState to run at all.
			// Selected date and month persist even with view state off.
			if(!DesignMode && Page != null) Page.RegisterRequiresControlState(this);
		}

		/// <summary>
		/// Restores control-state information from a previous page request that was saved by the SaveControlState method.
		/// </summary>
		/// <param name="savedState">An System.Object that represents the control state to be restored.</param>
		protected override void LoadControlState(object savedState)
		{
			object[] states = savedState as object[];
			// Only the exact two-item layout from SaveControlState is accepted; non-DateTime
			// entries leave the fields unchanged.
			if(states == null || states.Length != 2) return;
			if(states[0] is DateTime) _selectedDate = (DateTime)states[0];
			if(states[1] is DateTime) _visibleMonth = (DateTime)states[1];
		}

		/// <summary>
		/// Saves any server control state changes that have occurred since the time the page was posted back to the server.
		/// </summary>
		/// <returns>Returns the server control's current control state.</returns>
		protected override object SaveControlState()
		{
			object selectedDate = null;
			// With two or more selected dates, no single date is saved, so only a single selection
			// survives through control state.
			if(SelectedDates.Count < 2) selectedDate = SelectedDate;
			// Uses the unclamped property value. In IsDefault this may be MinValue.
			return new object[]{selectedDate, VisibleMonth};
		}

		#endregion //Methods

		#region Internal properties

		/// <summary>
		/// Returns true if the control is in design mode or the view state is not yet tracked.
		/// </summary>
		internal bool IsDefault
		{
			get
			{
				// True before TrackViewState or in the designer. Getters then avoid substituting
				// today for empty values.
				return !IsTrackingViewState || DesignMode;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether if the control can receive keyboard input.
		/// </summary>
		internal bool EnabledParents
		{
			get
			{
				// Any disabled WebControl ancestor disables keyboard input, even if this control
				// is itself enabled.
				for(System.Web.UI.Control ctrl = Parent; ctrl != null; ctrl = ctrl.Parent)
				{
					WebControl mainCtrl = ctrl as WebControl;
					if(mainCtrl != null && !mainCtrl.Enabled) return false;
				}
				return true;
			}
		}
		#endregion Internal properties

		#region Internal methods

		/// <summary>
		/// Returns whether the two dates are the same day.
		/// </summary>
		/// <param name="d1">A date to check.</param>
		/// <param name="d2">A date to check.</param>
		internal static bool EqualDay(DateTime d1, DateTime d2)
		{
			// Ignores the time of day. 2011-03-05 08:00 and 2011-03-05 23:00 count as the same
			// day.
			return d1.Day == d2.Day && EqualMonth(d1, d2);
		}

		/// <summary>
		/// Returns whether the two dates are the same month.
		/// </summary>
		/// <param name="d1">A date to check.</param>
		/// <param name="d2">A date to check.</param>
		internal static bool EqualMonth(DateTime d1, DateTime d2)
		{
			return d1.Month == d2.Month && d1.Year == d2.Year;
		}

		/// <summary>
		/// Does the day comparison between two dates.
		/// </summary>
		/// <param name="d1">A date to check.</param>
		/// <param name="d2">A date to check.</param>
		/// <returns>The difference between the dates.</returns>
		internal static int CompareDay(DateTime d1, DateTime d2)
		{
			// Compares by year, then month, then day, ignoring the time. It returns only -1, 0 or
			// 1, never a day count.
			if(d1.Year > d2.Year) return 1;
			if(d1.Year < d2.Year) return -1;
			if(d1.Month > d2.Month) return 1;
			if(d1.Month < d2.Month) return -1;
			if(d1.Day > d2.Day) return 1;
			if(d1.Day < d2.Day) return -1;
			return 0;
		}

		#endregion //Internal methods
	}
	#endregion //Calendar
}
