/*
 * Implements an ASP.NET month-calendar server control. Simple settings live in ViewState or the
 * RunBot store under short keys. Structured settings live in sub-objects created on first access.
 * The selected date and visible month travel in control state. Getters fall back to fixed or
 * localized defaults when nothing of the expected type is stored, and several setters clamp or
 * validate first. SelectedDate is a view over the SelectedDates collection, and VisibleMonth falls
 * back to the selected date, then to today. Lifecycle overrides register and save control state,
 * keep the two navigation buttons and post-back flags in a three-slot view-state array, and
 * rebuild custom days after view state loads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Globalization;
using System.Drawing.Imaging;
using System.Resources;
using System.Threading;
using System.Web.UI.Design;
using Infragistics.Web.UI.EditorControls;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// The <b>WebMonthCalendar</b> server control.
    /// </summary>
    [ToolboxData("<{0}:WebMonthCalendar runat=\"server\" ></{0}:WebMonthCalendar>")]
    [ToolboxBitmap(typeof(WebMonthCalendar), "WebMonthCalendar.png")]
    [UltraLicense("WebMonthCalendar")]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [Designer("Infragistics.Web.UI.Design.MonthCalendarDesigner,Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
    [DefaultEvent("SelectedDateChanged")]
    [ControlValueProperty("SelectedDate")]
    public class WebMonthCalendar : ControlMain
    {
        #region Callback Constants

        /// <summary>
        /// These event names double as keys into the control's Events handler list. The add/remove
        /// accessors and the On... raisers must use the same constant, or a raised event finds no
        /// handlers.
        /// </summary>
        internal const string ServerEvent_VisibleMonthChanged = "VisibleMonthChanged";
        internal const string ServerEvent_SelectedDateChanged = "SelectedDateChanged";
        #endregion // Callback Constants

        #region Viewstate Constants
        /// <summary>
        /// Each short key names one property's slot in ViewState or in the RunBot store, so every
        /// key must stay unique. "F", "F1" and "F2" are three unrelated keys, not a prefix scheme.
        /// Renaming a key leaves values already persisted under the old key unread, and the getter
        /// then silently returns its default.
        /// </summary>
        private const string ReadOnlyID = "A";
        private const string CellSpacingID = "B";
        private const string DayNameFormatID = "C";
        private const string NextPrevFormatID = "D";
        private const string AllowNullID = "E";
        private const string DropDownYearRowsID = "F";
        private const string DropDownYearColumnsID = "F1";
        private const string DropDownMonthColumnsID = "F2";
        private const string EnableMonthDropDownID = "G";
        private const string EnableYearDropDownID = "H";
        private const string EnableYearGroupDropDownID = "HH";
        private const string ShowFooterID = "K";
        private const string ShowNextPrevMonthID = "L";
        private const string ShowHeaderID = "M";
        private const string HideOtherMonthDaysID = "N";
        private const string ChangeMonthToDateClickedID = "O";
        private const string CultureID = "P";
        private const string TitleFormatID = "R";
        private const string FooterContentID = "S";
        private const string FirstDayOfWeekID = "T";
        private const string VisibleMonthID = "Q";
        private const string SelectedDateID = "U";
        private const string VisibleDayNamesID = "V";
        private const string MaxDateID = "W";
        private const string MinDateID = "X";
        private const string EnableWeekNumbersID = "Y";
        private const string WeekRuleID = "Z";
        private const string FocusableID = "Z1";
        /// <summary>
        /// Unlike its neighbours this key is internal. LoadViewState reads the raw custom-days
        /// string stored under it through RunBot and feeds it back into CustomDays.
        /// </summary>
        internal const string CustomDaysID = "Z2";
        private const string WeekNumberLabelID = "Z3";
        private const string SelectionTypeID = "Z4";
        private const string SelectedDatesID = "Z5";
        private const string CausesValidationID = "Z6";
        private const string ValidationGroupID = "Z7";
        
        #endregion // Viewstate Constants

        #region Constructor

        /// <summary>
        /// Creates a WebMonthCalendar object.
        /// </summary>
        public WebMonthCalendar() : base() { }

        #endregion // Constructor

        #region Defaults

        /// <summary>
        /// These constants serve both as the getters' fallback values and as the arguments of the
        /// DefaultValue attributes. A property that was never set therefore reports exactly the
        /// value the designer treats as unchanged and does not persist.
        /// </summary>
        private const CalendarTitleFormat TitleFormatDef = CalendarTitleFormat.MonthYear;
        /// <summary>
        /// This is the last fallback for FooterContent, used only when the localized default
        /// resource string is null or empty. It is a composite format string with one short-date
        /// placeholder.
        /// </summary>
        private const string FooterContentDef = "Today: {0:d}"; 
        private const int DropDownYearRowsDef = 7;
        private const int DropDownYearColumnsDef = 3;
        private const int DropDownMonthColumnsDef = 2;
        private const int CellSpacingDef = 0;

        #endregion // Defaults

        #region Properties
        #region Public Properties

        #region DesignTime

        #region SelectedDate

        /// <summary>
        /// Gets or sets the selected date.
        /// </summary>
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("LD_WebMonthCalendar_P_SelectedDate")]
        [Bindable(true)]
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(DateTime),"")]
        public DateTime SelectedDate
        {
            // An empty selection is recognised by the collection yielding DateTime.MinValue. In
            // that case the result depends on AllowNull and on whether the control is still in its
            // default (design-time or pre-tracking) state.
            get
            {
                DateTime selDate = this.SelectedDates.GetSelectedDate;
                if (selDate.Equals(DateTime.MinValue))
                {
                    // Example: AllowNull is false, nothing is selected, and view-state tracking
                    // has started outside design mode. The getter then returns DateTime.Today, so
                    // callers never see MinValue. With AllowNull true, or while IsDefault holds,
                    // MinValue comes back unchanged and stands for "no date".
                    if( AllowNull == false && this.IsDefault == false ) return DateTime.Today;
                    else return DateTime.MinValue;
                }
                return selDate;
            }

            // Every assignment replaces the whole selection with at most one date. Any multi-date
            // or range selection built up earlier is discarded.
            set 
            {
                CalendarSelectedDates sd = this.SelectedDates;
                // Both range bounds are reset before clearing, so a previous range selection
                // cannot survive into the new single-date selection.
                sd.RangeMin = sd.RangeMax = DateTime.MinValue;
                sd.Clear(); 
                // MinValue and any date in year 1 count as "no date" and leave the collection
                // empty. For example, setting new DateTime(1, 5, 3) clears the selection instead
                // of selecting it.
                if (DateTime.MinValue.Equals(value) == false && value.Year > 1) 
                    sd.Add(value);
            }
     
        }

        /// <summary>
        /// This returns the raw value restored by LoadControlState, boxed as a DateTime, or null.
        /// It stays null until control state loads, or when the saved first slot held no DateTime.
        /// </summary>
        internal object SelectedDateFromControlState
        {
            get { return this._selectedDate; }
        }
        #endregion // SelectedDate

        #region MaxDate

        /// <summary>
        /// Gets or sets the maximum date for this calendar.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_MaxDate")]
        [DefaultValue(typeof(DateTime), "2500-12-31")]
        [NotifyParentProperty(true)]
        public DateTime MaxDate
        {
            // A missing entry, or one that is not a DateTime, yields 31 December 2500, matching
            // the DefaultValue attribute above. The stored value is not checked against MinDate.
            get
            {
                Object obj = ViewState[MaxDateID];

                if ( !(obj is DateTime) )
                    return new DateTime(2500,12,31);

                return (DateTime)obj;
            }

            set 
            { 
                ViewState[MaxDateID] = value; 
            }
        }

        #endregion // MaxDate

        #region MinDate

        /// <summary>
        /// Gets or sets the minimum date for this calendar.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_MinDate")]
        [DefaultValue(typeof(DateTime), "1500-1-1")]
        [NotifyParentProperty(true)]
        public DateTime MinDate
        {
            // A missing or non-DateTime entry yields 1 January 1500, matching the DefaultValue
            // attribute. Nothing here keeps MinDate below MaxDate.
            get
            {
                Object obj = ViewState[MinDateID];

                if ( !(obj is DateTime) )
                    return new DateTime(1500,1,1);

                return (DateTime)obj;
            }

            set 
            { 
                ViewState[MinDateID] = value; 
            }
        }

        #endregion // MinDate

        #region VisibleMonth

        /// <summary>
        /// Determines what is visible when calendar is first loaded.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_VisibleMonth")]
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(DateTime), "")]
        public DateTime VisibleMonth
        {
            // Passing true requests the unclamped value. MinDate and MaxDate limits are applied
            // only when internal callers ask GetVisibleMonth(false).
            get { return this.GetVisibleMonth(true); }

            set
            {
                // The value goes to a field, not ViewState. It reaches the next request through
                // SaveControlState and LoadControlState.
                this._visibleMonth = value;
            }
        }

        /// <summary>
        /// This resolves the month to show. A stored value wins, then the selected date, then
        /// today. With property false, the result is also pulled inside MinDate..MaxDate. Public
        /// reads pass true and get the unclamped value.
        /// </summary>
        internal DateTime GetVisibleMonth(bool property)
        {
            object obj = this._visibleMonth;
            DateTime d1 = DateTime.MinValue;
            // A stored MinValue is treated the same as no stored value at all.
            if (obj is DateTime && DateTime.MinValue.Equals(obj) == false) d1 = (DateTime)obj;
            // In default mode the property returns the raw stored value, possibly MinValue. The
            // designer therefore sees "unset" rather than a date computed from today.
            if (property && this.IsDefault) return d1;

            // Without a visible month, fall back to the selected date, then to today.
            if (d1.Equals(DateTime.MinValue))
            {
                // The assignment inside the condition tries SelectedDate first. When AllowNull is
                // false outside default mode, that getter already substitutes Today, so the inner
                // fallback is only reached when SelectedDate reports MinValue.
                if (DateTime.MinValue.Equals(d1 = this.SelectedDate))
                    d1 = DateTime.Today;
            }

            if (property) return d1;

            // Example: MinDate is 2000-01-01 and the resolved month is 1999-06-15, so MinDate is
            // returned. The MinValue test skips the bound when MinDate is explicitly set to
            // DateTime.MinValue.
            if (DateTime.MinValue.Equals(MinDate) == false && MinDate.CompareTo(d1) > 0)
                return this.MinDate;

            // Example: MaxDate is 2010-12-31 and the resolved month is 2011-02-01, so MaxDate is
            // returned. MinDate is checked first, so with inverted bounds the MinDate result wins.
            if (DateTime.MinValue.Equals(MaxDate) == false && MaxDate.CompareTo(d1) < 0)
                return this.MaxDate;

            return d1;						
        }
        #endregion // VisibleMonth

        #endregion // DesignTime

        #region Appearance

        #region CellSpacing

        /// <summary>
        /// Gets or sets the value for the cell spacing.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_CellSpacing")]
        [DefaultValue(CellSpacingDef)]
        [NotifyParentProperty(true)]
        public int CellSpacing
        {
            get
            {
                Object obj = ViewState[CellSpacingID];
                // With no stored int, the getter falls back to CellSpacingDef (0).
                return ( obj is int ) ? (int)obj : CellSpacingDef;
            }
            set { ViewState[CellSpacingID] = value; }
        }

        #endregion // CellSpacing

        #region DropDownYearRows

        /// <summary>
        /// Specifies the number of rows displayed when the year drop down list is clicked.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_DropDownYearRows")]
        [DefaultValue(DropDownYearRowsDef)]
        [NotifyParentProperty(true)]
        public int DropDownYearRows
        {
            get
            {
                Object obj = ViewState[DropDownYearRowsID];
                return ( obj is int ) ? (int)obj : DropDownYearRowsDef;

            }
            set
            {
                // Out-of-range input is clamped rather than rejected. For example, 0 is stored as
                // 1 and 45 is stored as 30.
                if (value < 1) value = 1;
                if (value > 30) value = 30;
                ViewState[DropDownYearRowsID] = value; 
            }
        }

        #endregion // DropDownYearRows

        #region DropDownYearColumns

        /// <summary>
        /// Gets or sets a value specifying the number of 
        /// columns displayed in the YearListBox when it is 
        /// clicked.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_DropDownYearColumns")]
        [DefaultValue(DropDownYearColumnsDef)]
        [NotifyParentProperty(true)]
        public int DropDownYearColumns
        {
            get
            {
                Object obj = ViewState[DropDownYearColumnsID];
                return ( obj is int ) ? (int)obj : DropDownYearColumnsDef;

            }
            set
            {
                // Out-of-range input is clamped to 1..8. For example, -2 becomes 1 and 10 becomes
                // 8.
                if (value < 1) value = 1;
                if (value > 8) value = 8;
                ViewState[DropDownYearColumnsID] = value; 
            }
        }

        #endregion // DropDownYearColumns

        #region DropDownMonthColumns

        /// <summary>
        /// Gets or sets a value specifying the number of 
        /// columns displayed in the MonthListBox when it is 
        /// clicked.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_DropDownMonthColumns")]
        [DefaultValue(DropDownMonthColumnsDef)]
        [NotifyParentProperty(true)]
        public int DropDownMonthColumns
        {
            get
            {
                Object obj = ViewState[DropDownMonthColumnsID];
                return ( obj is int ) ? (int)obj : DropDownMonthColumnsDef;

            }
            set
            {
                // Out-of-range input is clamped to 1..4. For example, 6 becomes 4.
                if (value < 1) value = 1;
                if (value > 4) value = 4;
                ViewState[DropDownMonthColumnsID] = value; 
            }
        }

        #endregion // DropDownMonthColumns

        #region FooterContent

        /// <summary>
        /// Gets or sets the footer's content.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_FooterContent")]
        [NotifyParentProperty(true)]
        public string FooterContent
        {
            // An explicitly stored string wins. Otherwise the localized resource is used, and if
            // that is null or empty, FooterContentDef. An explicitly stored empty string is
            // returned as is, because the resource fallback applies only when nothing of string
            // type is stored.
            get
            {
                Object obj = ViewState[FooterContentID];
                if( obj is string) return (string)obj;

                String sData = SR.GetString("LD_WebMonthCalendar_P_FooterContent_Default");

                if( sData == null || sData.Length == 0)
                    sData = FooterContentDef;

                return sData;
            }
            set
            {
                // The setter computes the current effective text the same way the getter does, so
                // it can skip storing a value that would change nothing.
                Object obj = ViewState[FooterContentID];
                String sDefaultSetting = null;

                if(obj is string)
                    sDefaultSetting = (string)obj;

                if( sDefaultSetting == null)
                    sDefaultSetting = SR.GetString("LD_WebMonthCalendar_P_FooterContent_Default");
         
                if( sDefaultSetting == null || sDefaultSetting.Length == 0)
                    sDefaultSetting = FooterContentDef;

                // Example: nothing is stored and the value assigned equals the default text. The
                // method returns without writing, so ShouldSerializeFooterContent stays false and
                // the designer persists nothing.
                if (sDefaultSetting.Equals(value)) return;

                ViewState[FooterContentID] = value;
            }
        }


        /// <summary>
        /// This reports true as soon as any entry exists under the key, even if it matches the
        /// default. It checks for presence, not for a difference in value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeFooterContent()
        {
            return ViewState[FooterContentID] != null;
        }
        
        /// <summary>
        /// Removing the entry restores the resource or built-in default on the next read. The
        /// designer notification is sent only when something was actually removed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFooterContent()
        {
            if (ViewState[FooterContentID] != null)
            {
                ViewState.Remove(FooterContentID);
                WebTextEditor.UpdateDesigner(this, "FooterContent");
            }
        }

        #endregion // FooterContent

        #region WeekNumberLabel

        /// <summary>
        /// Gets or sets the label for the week number.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_WeekNumberLabel")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string WeekNumberLabel
        {
            get
            {
                Object obj = ViewState[WeekNumberLabelID];
                // With nothing stored, the label is the empty string.
                return ( obj is string ) ? (string)obj : string.Empty;
            }
            set { ViewState[WeekNumberLabelID] = value; }
        }

        #endregion // WeekNumberLabel

        #region ShowNextPrevMonth

        /// <summary>
        /// Indicates whether the next month button and previous month button is shown for this month calendar. 
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_ShowNextPrevMonth")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool ShowNextPrevMonth
        {
            get
            {
                Object obj = ViewState[ShowNextPrevMonthID];
                // The boolean getters here share one pattern: a stored bool wins, and anything
                // else yields the default named in the matching DefaultValue attribute.
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[ShowNextPrevMonthID] = value; }
        }

        #endregion // ShowNextPrevMonth

        #region ShowHeader

        /// <summary>
        /// Indicates whether the mainheader is shown for this calendar.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_ShowHeader")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool ShowHeader
        {
            get
            {
                Object obj = ViewState[ShowHeaderID];
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[ShowHeaderID] = value; }
        }

        #endregion // ShowHeader

        #region EnableMonthDropDown

        /// <summary>
        /// Indicates whether to enable the month drop down.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_EnableMonthDropDown")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool EnableMonthDropDown
        {
            get
            {
                Object obj = ViewState[EnableMonthDropDownID];
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[EnableMonthDropDownID] = value; }
        }

        #endregion // EnableMonthDropDown

        #region EnableYearDropDown

        /// <summary>
        /// Indicates whether to enable the year drop down.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_EnableYearDropDown")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool EnableYearDropDown
        {
            get
            {
                Object obj = ViewState[EnableYearDropDownID];
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[EnableYearDropDownID] = value; }
        }

        #endregion // EnableYearDropDown

        #region EnableYearGroupDropDown

        /// <summary>
        /// Indicates whether to enable the year groups drop down.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_EnableYearGroupDropDown")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool EnableYearGroupDropDown
        {
            get
            {
                Object obj = ViewState[EnableYearGroupDropDownID];
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[EnableYearGroupDropDownID] = value; }
        }

        #endregion // EnableYearGroupDropDown

        #region ShowFooter

        /// <summary>
        /// Indicates whether to show the footer for this calendar.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_ShowFooter")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool ShowFooter
        {
            get
            {
                Object obj = ViewState[ShowFooterID];
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[ShowFooterID] = value; }
        }

        #endregion // ShowFooter

        #region ReadOnly

        /// <summary>
        /// Indicates whether the calendar is read only.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_ReadOnly")]
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        public bool ReadOnly
        {
            // Unlike most settings, this value is kept through RunBot.GetValue/SetValue rather
            // than ViewState directly. The second argument is the default returned when nothing is
            // stored.
            get { return RunBot.GetValue(ReadOnlyID, false); }
            set { RunBot.SetValue(ReadOnlyID, value); }
        }

        #endregion // ReadOnly

        #region AllowNull

        /// <summary>
        /// Indicates whether we can allow the SelectedDate to be set to null
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_AllowNull")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool AllowNull
        {
            get
            {
                Object obj = ViewState[AllowNullID];
                // This flag also drives the SelectedDate getter. When it is false, an empty
                // selection is reported as today outside default mode.
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[AllowNullID] = value; }
        }

        #endregion // AllowNull

        #region ChangeMonthToDateClicked

        /// <summary>
        /// Determines if a user can change the month of an unselectable date.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_ChangeMonthToDateClicked")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool ChangeMonthToDateClicked
        {
            get
            {
                Object obj = ViewState[ChangeMonthToDateClickedID];
                // With nothing stored, the getter returns true.
                return ( obj is bool ) ? (bool)obj : true;
            }
            set { ViewState[ChangeMonthToDateClickedID] = value; }
        }

        #endregion // ChangeMonthToDateClicked

        #region HideOtherMonthDays

        /// <summary>
        /// Indicates whether the days from the previous and next months are visible.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_HideOtherMonthDays")]
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        public bool HideOtherMonthDays
        {
            get
            {
                Object obj = ViewState[HideOtherMonthDaysID];
                // With nothing stored, the getter returns false, so days from neighbouring months
                // are shown.
                return ( obj is bool ) ? (bool)obj : false;
            }
            set { ViewState[HideOtherMonthDaysID] = value; }
        }

        #endregion // HideOtherMonthDays

        #region EnableWeekNumbers

        /// <summary>
        /// Indicates whether the weeknumbers are shown for this calendar. 
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_EnableWeekNumbers")]
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        public bool EnableWeekNumbers
        {
            get
            {
                Object obj = ViewState[EnableWeekNumbersID];
                return ( obj is bool ) ? (bool)obj : false;
            }

            set { ViewState[EnableWeekNumbersID] = value; }
        }

        #endregion // EnableWeekNumbers

        #region SelectionType

        /// <summary>
        /// Indicates whether you can select a single date,
        /// multiple dates or a range of dates.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_SelectionType")]
        [DefaultValue(CalendarSelectionType.Single)]
        [NotifyParentProperty(true)]
        public CalendarSelectionType SelectionType
        {
            get
            {
                object obj = this.ViewState[SelectionTypeID];
                // With nothing stored, the selection type is Single.
                return (obj is CalendarSelectionType) ? (CalendarSelectionType)obj : CalendarSelectionType.Single;
            }
            set { this.ViewState[SelectionTypeID] = value; }
        }

        #endregion // SelectionType

        #region Focusable

        /// <summary>
        /// Indicates whether the control can accept input focus.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_Focusable")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool Focusable
        {
            get
            {
                object obj = this.ViewState[FocusableID];
                // With nothing stored, the control is focusable.
                return (obj is bool) ? (bool)obj : true;
            }
            set { this.ViewState[FocusableID] = value; }
        }

        #endregion // Focusable

        #region CausesValidation

        /// <summary>
        /// Indicates whether the control causes the page to be validated when posted back.
        /// </summary>
        [LocalizedDescription("LD_TextEditor_CausesValidation")]
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        public bool CausesValidation
        {
            get 
            {
                // This is kept in the RunBot store, like ReadOnly and ValidationGroup, with false
                // as the default.
                return RunBot.GetValue(CausesValidationID, false);
            }
            set 
            { 
                RunBot.SetValue(CausesValidationID, value); 
            }
        }

        #endregion // CausesValidation

        #region ValidationGroup
        /// <summary>
        /// Gets or sets the group of validators that is validated when the control posts back.
        /// </summary>
        [LocalizedDescription("LD_TextEditor_ValidationGroup")]
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ValidationGroup
        {
            get
            {
                // With nothing stored, the group name is the empty string.
                return RunBot.GetValue(ValidationGroupID, String.Empty);
            }
            set
            {
                // A null value skips the character check and is passed to the RunBot store
                // unchanged.
                if (value != null)
                {
                    // Names containing a comma, a double quote or a single quote are rejected
                    // before anything is stored. For example, "a,b" throws an ArgumentException
                    // with a localized message, while "Group1" is stored.
                    if (value.IndexOf( ',' ) >= 0 || value.IndexOf('"') >= 0 || value.IndexOf('\'') >= 0)
                    {
                        String msg = SR.GetString("LS_TextEditor_ValidationGroupException");
                        throw new ArgumentException( msg );
                    }
                }
                RunBot.SetValue(ValidationGroupID, value );

            }
        }

        #endregion // ValidationGroup

        #region DayNameFormat

        /// <summary>
        /// Gets or sets a <see cref="System.Web.UI.WebControls.DayNameFormat"/> 
        /// enumeration value that indicates the format of weekday names.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_DayNameFormat")]
        [DefaultValue(DayNameFormat.Short)]
        [NotifyParentProperty(true)]
        public DayNameFormat DayNameFormat
        {
            get
            {
                object obj = this.ViewState[DayNameFormatID];
                // With nothing stored, the getter returns DayNameFormat.Short.
                return (obj is DayNameFormat) ? (DayNameFormat)obj : DayNameFormat.Short;
            }
            set { this.ViewState[DayNameFormatID] = value; }
        }

        #endregion // DayNameFormat

        #region VisibleDayNames

        /// <summary>
        /// Gets or sets a value that indicates which days are visible.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_VisibleDayNames")]
        [DefaultValue(VisibleDays.AllDays)]
        [NotifyParentProperty(true)]
        public VisibleDays VisibleDayNames
        {
            get
            {
                object obj = ViewState[VisibleDayNamesID];

                // With nothing stored, all day names are visible.
                return ( obj is VisibleDays ) ? (VisibleDays)obj : VisibleDays.AllDays;
            }
            set { ViewState[VisibleDayNamesID] = value; }
        }

        #endregion // VisibleDayNames

        #region FirstDayOfWeek

        /// <summary>
        /// Gets or sets a value that represents the first day of the week to display in the control.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_FirstDayOfWeek")]
        [DefaultValue(FirstDayOfWeek.Default)]
        [NotifyParentProperty(true)]
        public FirstDayOfWeek FirstDayOfWeek
        {
            get
            {
                object obj = this.ViewState[FirstDayOfWeekID];
                // FirstDayOfWeek.Default is returned when nothing is stored. It is an enum value,
                // not a resolved day.
                return (obj is FirstDayOfWeek) ? (FirstDayOfWeek)obj : FirstDayOfWeek.Default;
            }
            set { this.ViewState[FirstDayOfWeekID] = value; }
        }

        #endregion // FirstDayOfWeek
    
        #region NextPrevFormat

        /// <summary>
        /// Gets or sets a <see cref="NextPrevFormat"/> enumeration
        /// value that specifies the format of the next and previous month navigation elements 
        /// in the calendar's header.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_NextPrevFormat")]
        [DefaultValue(NextPrevFormat.CustomText)]
        [NotifyParentProperty(true)]
        public NextPrevFormat NextPrevFormat
        {
            get
            {
                object obj = this.ViewState[NextPrevFormatID];
                // With nothing stored, the getter returns NextPrevFormat.CustomText.
                return (obj is NextPrevFormat) ? (NextPrevFormat)obj : NextPrevFormat.CustomText;
            }
            set { this.ViewState[NextPrevFormatID] = value; }
        }


        #endregion // NextPrevFormat

        #region TitleFormat

        /// <summary>
        /// Gets or sets a value that indicates the format of the title heading.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_TitleFormat")]
        [DefaultValue(TitleFormatDef)]
        [NotifyParentProperty(true)]
        public CalendarTitleFormat TitleFormat
        {
            get
            {
                object obj = this.ViewState[TitleFormatID];
                // The fallback is TitleFormatDef, the same constant used in the DefaultValue
                // attribute.
                return (obj is CalendarTitleFormat) ? (CalendarTitleFormat)obj : TitleFormatDef;
            }
            set { this.ViewState[TitleFormatID] = value; }
        }

        #endregion // TitleFormat

        #region WeekRule

        /// <summary>
        /// Indicates which <see cref="System.Globalization.CalendarWeekRule"/> week rule is 
        /// in place to use when displaying the week numbers in the calendar.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_WeekRule")]
        [DefaultValue(CalendarWeekRule.FirstDay)]
        [NotifyParentProperty(true)]
        public CalendarWeekRule WeekRule
        {
            get
            {
                Object obj = ViewState[WeekRuleID];
                // With nothing stored, the week rule is CalendarWeekRule.FirstDay.
                return ( obj is CalendarWeekRule ) ? (CalendarWeekRule)obj : CalendarWeekRule.FirstDay;
            }  
            
            set 
            { 
                ViewState[WeekRuleID] = value;
            }

        }

        #endregion // WeekRule

        #region Appearance Other Properties

        /// <summary>
        /// BackColor of this control
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor,Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        public override Color BackColor
        {
            // These colour overrides only forward to the base control. They exist to attach the
            // colour editor and NotifyParentProperty attributes, and how the value is stored stays
            // with the base class.
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        /// <summary>
        /// ForeColor of this control
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor,Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        public override Color ForeColor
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

        /// <summary>
        /// BorderColor of this control
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ColorUITypeEditor,Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        public override Color BorderColor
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

        /// <summary>
        /// BorderWidth of this control.
        /// </summary>
        [NotifyParentProperty(true)]
        public override Unit BorderWidth
        {
            // Like the other overrides in this region, this forwards to the base class unchanged
            // and only adds NotifyParentProperty.
            get
            {
                return base.BorderWidth;
            }
            set
            {
                base.BorderWidth = value;
            }
        }

        /// <summary>
        /// BorderStyle of this control.
        /// </summary>
        [NotifyParentProperty(true)]
        public override BorderStyle BorderStyle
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

        /// <summary>
        /// CssClass of this control.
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

        #endregion // Appearance Other Properties

        #region CssClasses

        /// <summary>
        /// CssClasses for the MonthCalendar's different parts.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_CssClasses")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [NotifyParentProperty(true)]
        public CalendarCssClasses CssClasses
        {
            // The object is created on first access and bound to the control's RunBot, so reading
            // the property during serialization checks can allocate it.
            get
            {
                if (_cssClasses == null)
                    _cssClasses = new CalendarCssClasses(this.RunBot);

                return _cssClasses;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeCssClasses()
        {
            // This reads the field rather than the property, so asking the question never creates
            // an empty CssClasses object.
            return _cssClasses != null && !_cssClasses.IsEmpty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCssClasses()
        {
            // Reset runs only when a non-empty object exists, so an untouched control stays
            // without the sub-object.
            if (ShouldSerializeCssClasses()) this.CssClasses.Reset();
        }

        #endregion // CssClasses

        #region HotKeys

        /// <summary>
        /// Defines the hot key keyboard strokes that can be used to invoke actions on the month calendar.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_HotKeys")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [NotifyParentProperty(true)]
        public CalendarHotKeys HotKeys
        {
            get
            {
                // The object is created on first access and tied to the RunBot, following the same
                // lazy pattern as CssClasses.
                if (_hotKeys == null)
                    _hotKeys = new CalendarHotKeys(this.RunBot);

                return _hotKeys;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeHotKeys()
        {
            return _hotKeys != null && !_hotKeys.IsEmpty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetHotKeys()
        {
            if (ShouldSerializeHotKeys()) this.HotKeys.Reset();
        }

        #endregion // HotKeys

        #region ListAnimation

        /// <summary>
        /// Defines the animation effects used when the ListBox show up in the WebMonthCalendar.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_ListAnimation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [NotifyParentProperty(true)]
        public SlideFadeAnimation ListAnimation
        {
            get
            {
                // The name "ListAnimation" is passed along with the RunBot when the object is
                // created.
                if (_listAnimation == null)
                    _listAnimation = new SlideFadeAnimation(this.RunBot, "ListAnimation");

                return _listAnimation;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeListAnimation()
        {
            return _listAnimation != null && !_listAnimation.IsEmpty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetListAnimation()
        {
            // The field is used directly here. It cannot be null at this point, because
            // ShouldSerializeListAnimation returned true.
            if (ShouldSerializeListAnimation()) _listAnimation.Reset();
        }

        #endregion // ListAnimation

        #region ClientEvents

        /// <summary>
        /// Defines client-side scripts that handle the client events exposed by the WebMonthCalendar.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_P_ClientEvents")]
        public virtual CalendarClientEvents ClientEvents
        {
            // The cast expects a CalendarClientEvents, which is the type CreateClientEvents below
            // produces.
            get { return (CalendarClientEvents)this.GetClientEventsObject(); }
        }

        /// <summary>
        /// Creates the strongly-typed object to hold the listening types and scripted client events for a WebMonthCalendar.
        /// </summary>
        /// <returns></returns>
        protected override ClientEventsBase CreateClientEvents() 
        {
            // The current tracking flag is passed in, so an object created after view-state
            // tracking has started records its changes from the beginning.
            return new CalendarClientEvents(this, this.IsTrackingViewState);
        }

        #endregion // ClientEvents

        #region NextMonthButton

        /// <summary>
        /// NextMonthButton object to show text and image for the calendar's next month button.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_NextMonthButton")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public TextImageButton NextMonthButton
        {
            get
            {
                // These buttons are not bound to the RunBot. Their state travels in slots 0 and 1
                // of the additional view-state array.
                if (_next == null)
                {
                    // The button is created with the control's current tracking flag.
                    // TrackViewState also calls TrackViewState on it explicitly.
                    _next = new TextImageButton(this.IsTrackingViewState);                 
                }
                return _next;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeNextMonthButton()
        {
            return _next != null && !_next.IsEmpty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetNextMonthButton()
        {
            if (ShouldSerializeNextMonthButton()) this.NextMonthButton.Reset();
        }

        #endregion // NextMonthButton

        #region PreviousMonthButton

        /// <summary>
        /// PreviousMonthButton object to show text and image for the calendar's previous month button.
        /// </summary>
        /// <remarks>The "Previous" button is the one on the left arrow on the calendar's Header. If clicked, the <b>CurrentMonth</b> changes by a month less from the original month.</remarks>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_PreviousMonthButton")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public TextImageButton PreviousMonthButton
        {
            get
            {
                if (_prev == null)
                {
                    // This mirrors NextMonthButton. The state goes to slot 1 of
                    // SaveAdditionalViewState's array.
                    _prev = new TextImageButton(this.IsTrackingViewState);                    
                }
                return _prev;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializePreviousMonthButton()
        {
            return _prev != null && !_prev.IsEmpty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetPreviousMonthButton()
        {
            // The field is used directly. It cannot be null at this point, because
            // ShouldSerializePreviousMonthButton just returned true.
            if (ShouldSerializePreviousMonthButton()) _prev.Reset();
        }

        #endregion // PreviousMonthButton

        #region AutoPostBackFlags

        /// <summary>
        /// For use in update panels, if the Text and/or Value of the editor is changed on the client, automatically cause the page to be posted back.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WebMonthCalendar_P_AutoPostBackFlags")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public CalendarAutoPostBackFlags AutoPostBackFlags
        {
            get
            {
                if (_autoPostBackFlags == null)
                {
                    // These flags occupy slot 2 of the additional view-state array and are created
                    // with the current tracking flag.
                    _autoPostBackFlags = new CalendarAutoPostBackFlags(this.IsTrackingViewState);                   
                }
                return _autoPostBackFlags;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeAutoPostBackFlags()
        {
            return _autoPostBackFlags != null && !_autoPostBackFlags.IsEmpty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAutoPostBackFlags()
        {
            if (ShouldSerializeAutoPostBackFlags()) this.AutoPostBackFlags.Reset();
        }  

        #endregion // AutoPostBackFlags

        #region CustomDays

        /// <summary>
        /// Represents a collection of <see cref="CalendarCustomDay CalendarCustomDay"/> objects.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_CustomDays")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [NotifyParentProperty(true)]
        public CalendarCustomDays CustomDays
        {
            get
            {
                // The collection is tied to the RunBot. LoadViewState refills it from the string
                // stored under CustomDaysID.
                if (_customDays == null)
                    _customDays = new CalendarCustomDays(this.RunBot);
                return _customDays;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeCustomDays()
        {
            // Serialization depends only on the item count, so an empty collection is not
            // persisted.
            return _customDays != null && _customDays.Count > 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCustomDays()
        {
            // Clear runs only when the collection exists and has items.
            if (ShouldSerializeCustomDays()) CustomDays.Clear();
        }

        #endregion // CustomDays

        #region SelectedDates

        /// <summary>
        /// Gets the selected dates.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [NotifyParentProperty(true)]
        public CalendarSelectedDates SelectedDates
        {
            get
            {
                // The collection is created without a RunBot. Of its contents, SaveControlState
                // writes out only a single selected date.
                if (this._selectedDates == null) 
                    this._selectedDates = new CalendarSelectedDates();

                return this._selectedDates;
            }
        }

        protected bool ShouldSerializeSelectedDates()
        {
            // This is true only when the collection exists and holds at least one date.
            return this._selectedDates != null && this._selectedDates.Count > 0;
        }

        #endregion // SelectedDates

        #region WeekendDays

        /// <summary>
        /// Gets or sets values determining how a weekend month is highlighted
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_WeekendDays")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public CalendarWeekendDays WeekendDays
        {
            get
            {
                // The object is created on first access with the RunBot, following the same lazy
                // pattern as the other appearance sub-objects.
                if (_weekendDays == null) 
                    _weekendDays = new CalendarWeekendDays(this.RunBot);

                return _weekendDays; 
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeWeekendDays()
        {
            return _weekendDays != null && !_weekendDays.IsEmpty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetWeekendDays()
        {
            if (ShouldSerializeWeekendDays()) WeekendDays.Reset();
        }

        #endregion // WeekendDays

        #region Culture

        /// <summary>
        /// Specifies the calendar system and the grid format.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_WebMonthCalendar_P_Culture")]
        [Editor(typeof(UITypeEditor), typeof(System.ComponentModel.CultureInfoConverter))]
        public CultureInfo Culture
        {
            get
            {
                // The culture is parsed from its stored name on first read and cached in _culture.
                // A null result is not cached, so parsing is retried on every read until it
                // succeeds or a value is set.
                if (this._culture == null)
                {
                    object obj = this.ViewState[CultureID];
                    // Requiring a length above 1 skips the empty string that the setter stores for
                    // a null culture at run time.
                    if (obj is string && ((string)obj).Length > 1)
                    {
                        // An unknown culture name raises an ArgumentException (or a subclass of
                        // it), which is swallowed. The property then reports null, and Culture0
                        // falls back to the thread culture.
                        try 
                        { 
                            _culture = new CultureInfo((string)obj); 
                        }
                        catch (ArgumentException) { }
                    }                    
                }
                return (this._culture);
            }
            set
            {
                if (value != null)
                {
                    // Neutral cultures such as "fr" are rejected with an exception. Specific ones
                    // such as "fr-FR" are accepted.
                    if (value.IsNeutralCulture)
                        throw new ArgumentException(SR.GetString("LS_WebTextEditor_NoNeutralCultureInfo"));

                    // At design time the invariant culture is treated as "no culture", so choosing
                    // it clears the setting instead of persisting it.
                    if (this.DesignMode && value.EnglishName.StartsWith("Invariant"))
                        value = null;
                }

                this._culture = value;
                // In design mode a null culture removes the entry, so nothing is serialized. At
                // run time it is stored as an empty string, which the getter and
                // ShouldSerializeCulture both ignore.
                if (this.DesignMode && value == null)
                    this.ViewState.Remove(CultureID);
                else
                    this.ViewState[CultureID] = (value == null) ? String.Empty : value.Name;

                // The cached effective culture is dropped, so the next read of Culture0 reflects
                // the new setting.
                this._culture0 = null;
            }
        }

        /// <summary>
        /// This is the culture actually in effect: the explicit Culture, or else the current
        /// thread's culture. The result is cached until the Culture setter clears the cache, so
        /// later changes to the thread culture are not picked up.
        /// </summary>
        internal CultureInfo Culture0
        {
            get
            {
                if (this._culture0 != null)
                    return this._culture0;
                CultureInfo culture0 = this.Culture;
                // Without an explicit culture, the calendar follows the culture of the thread
                // handling the request.
                if (culture0 == null)
                    culture0 = (Thread.CurrentThread == null)
                        ? CultureInfo.CurrentCulture
                        : Thread.CurrentThread.CurrentCulture;
                this._culture0 = culture0;
                return this._culture0;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeCulture()
        {
            // This uses the same length test as the Culture getter, so an empty or one-character
            // stored name is not persisted.
            object obj = this.ViewState[CultureID];
            return (obj is string && ((string)obj).Length > 1);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCulture() { this.Culture = null; }

        #endregion // Culture

        #endregion //Appearance

        #region Behavior
        
        #region SelectedDateChangedEvent
        /// <summary>
        /// Handlers are stored in the control's Events list under the
        /// ServerEvent_SelectedDateChanged string, not in a delegate field.
        /// </summary>
        [LocalizedDescription("LD_WebMonthCalendar_E_SelectedDateChanged")]
        public event CalendarSelectedDateChangedEventHandler SelectedDateChanged
        {
            add
            {
                // The EventHandlerList combines repeated subscriptions under the same key into one
                // multicast delegate.
                this.Events.AddHandler(ServerEvent_SelectedDateChanged, value);
            }
            remove
            {
                this.Events.RemoveHandler(ServerEvent_SelectedDateChanged, value);
            }
        }

        #endregion // SelectedDateChangedEvent

        #region VisibleMonthChangedEvent

        /// <summary>
        /// Handlers are stored in the Events list under ServerEvent_VisibleMonthChanged.
        /// </summary>
        [LocalizedDescription("LD_WebMonthCalendar_E_VisibleMonthChanged")]
        public event CalendarVisibleMonthChangedEventHandler VisibleMonthChanged
        {
            add
            {
                this.Events.AddHandler(ServerEvent_VisibleMonthChanged, value);
            }
            remove
            {
                this.Events.RemoveHandler(ServerEvent_VisibleMonthChanged, value);
            }
        }

        #endregion // VisibleMonthChangedEvent


        #endregion // Behavior

        #endregion // Public Properties
    #endregion // Properties

        #region Methods

        #region Public Methods

        /// <summary>
        /// Set the focus on the WebMonthCalendar.
        /// </summary>
        public override void Focus()
        {
            // The request is only recorded in the setFocus flag. This method does not move focus
            // or render anything itself.
            this.setFocus = true;
        }

        #endregion // Public Methods

        #region Protected Methods

        #region OnSelectedDateChanged

        /// <summary>
        /// Called when a user changes the selection.
        /// </summary>
        /// <param name="e">CalendarSelectedDateChangedEventArgs has the previous value of the selected date and the new value of the selected date of this calendar.</param>
        protected internal virtual void OnSelectedDateChanged(CalendarSelectedDateChangedEventArgs e)
        {
            // The stored delegate is looked up under the same key the event accessor uses. The
            // "as" cast yields null if nothing matching is stored.
            CalendarSelectedDateChangedEventHandler handler =
                this.Events[ServerEvent_SelectedDateChanged] as CalendarSelectedDateChangedEventHandler;

            // With no subscribers the lookup returns null and the event is skipped.
            if (handler != null)
                handler(this, e);
        }

        #endregion //OnSelectedDateChanged

        #region OnVisibleMonthChanged

        /// <summary>
        /// Called when a user goes to a different month.
        /// </summary>
        /// <param name="e">CalendarVisibleMonthChangedEventArgs has the original month and the new month of this calendar.</param>
        protected internal virtual void OnVisibleMonthChanged(CalendarVisibleMonthChangedEventArgs e)
        {
            // This follows the same lookup-and-invoke pattern as OnSelectedDateChanged, keyed by
            // ServerEvent_VisibleMonthChanged.
            CalendarVisibleMonthChangedEventHandler handler =
                this.Events[ServerEvent_VisibleMonthChanged] as CalendarVisibleMonthChangedEventHandler;

            if (handler != null)
                handler(this, e);
        }

        #endregion // OnVisibleMonthChanged

        #endregion // Protected Methods

        #region Private Methods
        #region Internal Methods

        #region IsDefault

        /// <summary>
        /// This is also true during initialization before view-state tracking starts. In that phase
        /// SelectedDate and VisibleMonth return raw stored values instead of substituting today.
        /// </summary>
        internal bool IsDefault
        {
            // we want to use the values at design
            // time even after roundtripping
            get { return this.IsTrackingViewState == false || this.DesignMode; }
        }

        #endregion // IsDefault

        #region EnabledParents

        /// <summary>
        /// This is false when any ancestor WebControl has Enabled set to false. The walk starts at
        /// Parent, so the control's own Enabled value is not considered.
        /// </summary>
        internal bool EnabledParents
        {
            get
            {
                for (Control c = this.Parent; c != null; c = c.Parent)
                {
                    WebControl wc = c as WebControl;
                    // Ancestors that are not WebControls, such as plain Control containers, are
                    // skipped rather than ending the walk.
                    if (wc != null && wc.Enabled == false)
                        return false;
                }

                return true;
            }
        }
    
        #endregion // EnabledParents

        #region Internal Static Methods

        /// <summary>
        /// Only the calendar date is compared; the time of day is ignored. For example, 2020-03-05
        /// 08:00 and 2020-03-05 22:30 count as the same day.
        /// </summary>
        internal static bool EqualDay(DateTime d1, DateTime d2)
        {
            return d1.Day == d2.Day && EqualMonth(d1, d2);
        }

        /// <summary>
        /// Only year and month are compared. For example, 2020-03-01 and 2020-03-31 match, while
        /// 2020-03-01 and 2021-03-01 do not.
        /// </summary>
        internal static bool EqualMonth(DateTime d1, DateTime d2)
        {
            return d1.Month == d2.Month && d1.Year == d2.Year;
        }

        /// <summary>
        /// The result follows CompareTo's sign convention but ignores the time of day. For example,
        /// (2020-03-05, 2020-02-28) returns 1 at the month test, and (2020-03-05 23:00, 2020-03-05
        /// 01:00) returns 0.
        /// </summary>
        internal static int CompareDay(DateTime d1, DateTime d2)
        {
            if (d1.Year > d2.Year) return 1;
            if (d1.Year < d2.Year) return -1;
            if (d1.Month > d2.Month) return 1;
            if (d1.Month < d2.Month) return -1;
            if (d1.Day > d2.Day) return 1;
            if (d1.Day < d2.Day) return -1;

            return 0;
        }

        #endregion //Internal Static Methods

        #endregion // Internal Methods
        #endregion // Private Methods

        #region Render Methods

        internal bool monthFirst = true;

        #endregion // Render Methods

        #region Members

        /// <summary>
        /// Each of these sub-object fields stays null until its property getter first runs. The
        /// ShouldSerialize methods test the fields directly to avoid triggering that creation.
        /// </summary>
        private CalendarAutoPostBackFlags _autoPostBackFlags = null;
        private CalendarCssClasses _cssClasses = null;
        private CalendarCustomDays _customDays = null;
        private CalendarSelectedDates _selectedDates = null;
        private CalendarHotKeys _hotKeys = null;
        private SlideFadeAnimation _listAnimation = null;
        private CalendarWeekendDays _weekendDays = null;

        /// <summary>
        /// _culture holds the explicit culture parsed from ViewState. _culture0 caches the
        /// effective culture, including the thread fallback.
        /// </summary>
        private CultureInfo _culture = null;
        private CultureInfo _culture0 = null;

        /// <summary>
        /// Both fields hold values restored from control state. _visibleMonth is also written by
        /// the VisibleMonth setter.
        /// </summary>
        private Object _selectedDate = null;
        private Object _visibleMonth = null;

        /// <summary>
        /// These fields back NextMonthButton and PreviousMonthButton. Their state is saved in slots
        /// 0 and 1 of the additional view state.
        /// </summary>
        private TextImageButton _next = null;
        private TextImageButton _prev = null;


        // generic settings..
        internal bool setFocus = false;
        #endregion // Members

        #region State Management
        /// <summary>
        /// Overridden. Saves any state that was modified after the <see cref="TrackViewState"/> method was invoked.
        /// </summary>
        /// <returns>Returns the object that results from the state management process.</returns>
        protected override object SaveAdditionalViewState()
        {
            // Each slot is filled only from a sub-object that already exists. bSaved records
            // whether any of them reported changed state.
            bool bSaved = false;
            // The slot layout is fixed: 0 is the next-month button, 1 the previous-month button,
            // and 2 the auto-post-back flags. LoadAdditionalViewState reads the same positions.
            object[] states = new object[3];
            if (_next != null)
            {
                states[0] = ((IStateManager)_next).SaveViewState();
                if (null != states[0]) bSaved = true;
            }

            if (_prev != null)
            {
                states[1] = ((IStateManager)_prev).SaveViewState();
                if (null != states[1]) bSaved = true;
            }

            if (_autoPostBackFlags != null)
            {
                states[2] = ((IStateManager)_autoPostBackFlags).SaveViewState();
                if (null != states[2]) bSaved = true;
            }

            // When no sub-object has changes, null is returned instead of an array of three nulls,
            // keeping the saved state smaller.
            if (!bSaved) return null;
            return states;
        }

        /// <summary>
        /// Overridden. Restores state saved by the <see cref="SaveViewState"/> method.
        /// </summary>
        /// <param name="savedState">Objects representing state that was saved in the <see cref="SaveViewState"/> method.</param>
        protected override void LoadAdditionalViewState(object savedState)
        {
            // Input that is not an array, or has fewer than three slots, is ignored entirely.
            object[] states = savedState as object[];
            if (states == null || states.Length < 3) return;

            // These use the property getters, so a button or flags object is created on demand
            // when its saved slot holds data.
            if (states[0] != null) ((IStateManager)this.NextMonthButton).LoadViewState(states[0]);
            if (states[1] != null) ((IStateManager)this.PreviousMonthButton).LoadViewState(states[1]);
            if (states[2] != null) ((IStateManager)this.AutoPostBackFlags).LoadViewState(states[2]);
        }


        /// <summary>
        /// Overridden. Marks the starting point to begin tracking and saving changes to the control as part of the control viewstate.
        /// </summary>
        protected override void TrackViewState()
        {
            // The base tracking starts first. Reading each property then creates the three
            // sub-objects, if needed, before tracking is turned on for them.
            base.TrackViewState();

            ((IStateManager)this.NextMonthButton).TrackViewState();
            ((IStateManager)this.PreviousMonthButton).TrackViewState();
            ((IStateManager)this.AutoPostBackFlags).TrackViewState();
        }

        /// <summary>
        /// Overloaded. Restores previously saved state.
        /// </summary>
        /// <param name="savedState">State to restore</param>
        protected override void LoadViewState(object savedState)
        {
            // The base load must run first, so that the RunBot value under CustomDaysID is
            // available when the collection is rebuilt.
            base.LoadViewState(savedState);

            // The collection is rebuilt from its serialized string. When nothing is stored, an
            // empty string is passed.
            this.CustomDays.SetValue(this.RunBot.GetValue(CustomDaysID, string.Empty)
				as string);
        }

        #endregion // State Management

        #region ControlState Management

        /// <summary>
        /// Registering here makes the page call SaveControlState and LoadControlState for this
        /// control on later requests.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // In design mode, and when there is no page, control state is not registered, so the
            // two date values are not round-tripped.
            if (this.Page != null && !this.DesignMode)
                this.Page.RegisterRequiresControlState(this);
        }

        protected override void LoadControlState(object savedState)
        {
            // Only an array of exactly two entries, as written by SaveControlState, is accepted.
            // Anything else leaves both fields unchanged.
            object[] states = savedState as object[];
            if (states == null || states.Length != 2)
            {
                return;
            }

            // A null first slot, written when two or more dates were selected, is skipped and
            // leaves _selectedDate as it was.
            if (states[0] is DateTime)
                this._selectedDate = (DateTime)states[0];

            if (states[1] is DateTime)
                this._visibleMonth = (DateTime)states[1];
        }


        /// <summary>
        /// The first slot is the single selected date, and the second is the visible month.
        /// </summary>
        protected override object SaveControlState()
        {
            object obj1 = null;
            // Example: with three selected dates, obj1 stays null and no date is saved. With zero
            // or one date, SelectedDate is saved, which may be MinValue or today depending on
            // AllowNull.
            if (this.SelectedDates.Count < 2)
                obj1 = this.SelectedDate;

            // The VisibleMonth getter resolves fallbacks before saving. With no month or date set
            // outside default mode, today's date is written, not MinValue.
            return new object[] { obj1, this.VisibleMonth };
        }

        #endregion // ControlState Management

        #region Implement virtual methods

        /// <summary>
        /// Gets the runbot associated with the WebMonthCalendar.
        /// </summary>
        /// <returns>The runbot for the WebMonthCalendar.</returns>
        protected override RunBot CreateRunBot()
        {
            // This supplies the calendar-specific RunBot that the sub-objects and the
            // RunBot-backed properties in this class share.
            return new CalendarRunBot(this);
        }

        /// <summary>
        /// Gets the renderer associated with the WebMonthCalendar.
        /// </summary>
        /// <returns>The CalendarRenderer for the WebMonthCalendar.</returns>
        protected override RendererBase CreateRenderer()
        {
            // A new CalendarRenderer is returned on each call to this factory.
            return new CalendarRenderer();
        }

        #endregion // Implement virtual methods

        #endregion // Methods
    }
}
