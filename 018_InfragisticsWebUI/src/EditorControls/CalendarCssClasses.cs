using System;
using System.ComponentModel;
namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// Defines the css classes applied to the parts of the <see cref="WebMonthCalendar"/> control.
    /// </summary>
    [Serializable()]
    public class CalendarCssClasses
    {
        #region Private Vars

        /// <summary>
        /// Each ID is "CS" followed by a number from 0 to 23 with no gaps. Reset and IsEmpty
        /// rebuild the keys as "CS" + i, so a key outside that pattern would be skipped by both.
        /// </summary>
        private const string HeaderCssClassID = "CS0";
        private const string FooterCssClassID = "CS1";
        private const string HoverFooterCssClassID = "CS2";
        private const string PressedFooterCssClassID = "CS3";
        private const string DayOfTheWeekCssClassID = "CS4";
        private const string NextPrevButtonCssClassID = "CS5";
        private const string HoverNextPrevButtonCssClassID = "CS6";
        private const string PressedNextPrevButtonCssClassID = "CS7";
        private const string MonthYearCssClassID = "CS8";
        private const string HoverMonthYearCssClassID = "CS9";
        private const string PressedMonthYearCssClassID = "CS10";
        private const string WeekNumberCssClassID = "CS11";
        private const string DayCssClassID = "CS12";
        private const string WeekendDayCssClassID = "CS13";
        private const string OtherMonthDayCssClassID = "CS14";
        private const string TodayDayCssClassID = "CS15";
        private const string HoverDayCssClassID = "CS16";
        private const string SelectedDayCssClassID = "CS17";
        private const string FocusDayCssClassID = "CS18";
        private const string DisabledDayCssClassID = "CS19";
        private const string DropDownListCssClassID = "CS20";
        private const string ListItemCssClassID = "CS21";
        private const string HoverListItemCssClassID = "CS22";
        private const string SelectedListItemCssClassID = "CS23";
        /// <summary>
        /// Has to be one more than the highest suffix, so 24 covers CS0 through CS23. If it is too
        /// small, the last classes are never reset or checked.
        /// </summary>
        private const int NumberOfProps = 24;         
        
        /// <summary>
        /// All values are stored in the owner, and this object holds no state of its own. When the
        /// owner is null, every getter returns empty and every setter does nothing.
        /// </summary>
        private Framework.RunBot _owner;
        #endregion Private Vars

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">passes In what refers to the instance of the control for this collection</param>
        internal CalendarCssClasses(Framework.RunBot owner)
        {
            // A null owner is accepted here, and every member below checks for it instead of
            // throwing.
            this._owner = owner;
        }

        #endregion //Constructor

        #region Public Properties

        /// <summary>
        /// Defines the css class of an <see cref="WebMonthCalendar"/> control's header.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_HeaderCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string HeaderCssClass
        {
            get { return this.GetValue(CalendarCssClasses.HeaderCssClassID); }
            set { this.SetValue(CalendarCssClasses.HeaderCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of an <see cref="WebMonthCalendar"/> control's footer.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_FooterCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string FooterCssClass
        {
            get { return this.GetValue(CalendarCssClasses.FooterCssClassID); }
            set { this.SetValue(CalendarCssClasses.FooterCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's footer when the mouse is 
        /// over the footer button used to move to the current date.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_HoverFooterCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string HoverFooterCssClass
        {
            get { return this.GetValue(CalendarCssClasses.HoverFooterCssClassID); }
            set { this.SetValue(CalendarCssClasses.HoverFooterCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's footer when the left 
        /// mouse if clicked on the footer button used to move to the current date.
        /// </summary> 
        [LocalizedDescription("LD_CalendarCssClasses_PressedFooterCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string PressedFooterCssClass
        {
            get { return this.GetValue(CalendarCssClasses.PressedFooterCssClassID); }
            set { this.SetValue(CalendarCssClasses.PressedFooterCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's header row.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_DayOfTheWeekCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string DayOfTheWeekCssClass
        {
            get { return this.GetValue(CalendarCssClasses.DayOfTheWeekCssClassID); }
            set { this.SetValue(CalendarCssClasses.DayOfTheWeekCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's normal calendar date cells.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_DayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string DayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.DayCssClassID); }
            set { this.SetValue(CalendarCssClasses.DayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's calendar date cells when 
        /// the day is not selected and the mouse is over the cell.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_HoverDayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string HoverDayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.HoverDayCssClassID); }
            set { this.SetValue(CalendarCssClasses.HoverDayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's (non-selected) cells which 
        /// belong to the week-end.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_WeekendDayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string WeekendDayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.WeekendDayCssClassID); }
            set { this.SetValue(CalendarCssClasses.WeekendDayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's calendar date cells when 
        /// the date rendered is not in the month being displayed.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_OtherMonthDayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string OtherMonthDayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.OtherMonthDayCssClassID); }
            set { this.SetValue(CalendarCssClasses.OtherMonthDayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's today cell
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_TodayDayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string TodayDayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.TodayDayCssClassID); }
            set { this.SetValue(CalendarCssClasses.TodayDayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's selected cells.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_SelectedDayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string SelectedDayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.SelectedDayCssClassID); }
            set { this.SetValue(CalendarCssClasses.SelectedDayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's selected and focused date cells.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_FocusDayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string FocusDayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.FocusDayCssClassID); }
            set { this.SetValue(CalendarCssClasses.FocusDayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's disabled date cells.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_DisabledDayCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string DisabledDayCssClass
        {
            get { return this.GetValue(CalendarCssClasses.DisabledDayCssClassID); }
            set { this.SetValue(CalendarCssClasses.DisabledDayCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the left side of a <see cref="WebMonthCalendar"/> display for the week number 
        /// column.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_WeekNumberCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string WeekNumberCssClass
        {
            get { return this.GetValue(CalendarCssClasses.WeekNumberCssClassID); }
            set { this.SetValue(CalendarCssClasses.WeekNumberCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of a <see cref="WebMonthCalendar"/> control's next and previous 
        /// buttons in the header row.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_NextPrevButtonCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string NextPrevButtonCssClass
        {
            get { return this.GetValue(CalendarCssClasses.NextPrevButtonCssClassID); }
            set { this.SetValue(CalendarCssClasses.NextPrevButtonCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of a <see cref="WebMonthCalendar"/> control's next and previous buttons in the
        /// header row when the mouse is over a button.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_HoverNextPrevButtonCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string HoverNextPrevButtonCssClass
        {
            get { return this.GetValue(CalendarCssClasses.HoverNextPrevButtonCssClassID); }
            set { this.SetValue(CalendarCssClasses.HoverNextPrevButtonCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of a <see cref="WebMonthCalendar"/> control's next and previous buttons 
        /// in the header row while clicking on a button.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_PressedNextPrevButtonCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string PressedNextPrevButtonCssClass
        {
            get { return this.GetValue(CalendarCssClasses.PressedNextPrevButtonCssClassID); }
            set { this.SetValue(CalendarCssClasses.PressedNextPrevButtonCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's title button.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_MonthYearCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string MonthYearCssClass
        {
            get { return this.GetValue(CalendarCssClasses.MonthYearCssClassID); }
            set { this.SetValue(CalendarCssClasses.MonthYearCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's title button when the 
        /// mouse is over the button.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_HoverMonthYearCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string HoverMonthYearCssClass
        {
            get { return this.GetValue(CalendarCssClasses.HoverMonthYearCssClassID); }
            set { this.SetValue(CalendarCssClasses.HoverMonthYearCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's title button when the left 
        /// mouse is pressed on the button.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_PressedMonthYearCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string PressedMonthYearCssClass
        {
            get { return this.GetValue(CalendarCssClasses.PressedMonthYearCssClassID); }
            set { this.SetValue(CalendarCssClasses.PressedMonthYearCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of <see cref="WebMonthCalendar"/> control's dropdown list
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_DropDownListCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DropDownListCssClass
        {
            get { return this.GetValue(CalendarCssClasses.DropDownListCssClassID); }
            set { this.SetValue(CalendarCssClasses.DropDownListCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of <see cref="WebMonthCalendar"/> control's dropdown list items
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_ListItemCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ListItemCssClass
        {
            get { return this.GetValue(CalendarCssClasses.ListItemCssClassID); }
            set { this.SetValue(CalendarCssClasses.ListItemCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's dropdown list items  
        /// on mouse over.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_HoverListItemCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string HoverListItemCssClass
        {
            get { return this.GetValue(CalendarCssClasses.HoverListItemCssClassID); }
            set { this.SetValue(CalendarCssClasses.HoverListItemCssClassID, value); }
        }

        /// <summary>
        /// Defines the css class of the <see cref="WebMonthCalendar"/> control's dropdown list items  
        /// on selection.
        /// </summary>
        [LocalizedDescription("LD_CalendarCssClasses_SelectedListItemCssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]   
        public string SelectedListItemCssClass
        {
            get { return this.GetValue(CalendarCssClasses.SelectedListItemCssClassID); }
            set { this.SetValue(CalendarCssClasses.SelectedListItemCssClassID, value); }
        }
        #endregion //Public Properties

        #region Internal Methods

        /// <summary>
        /// Reads a class name by its key. It returns string.Empty when there is no owner or the
        /// value is unset, so callers can use .Length without a null check.
        /// </summary>
        internal string GetValue(string id)
        {
            // string.Empty is passed as the default so that unset keys read as empty.
            if( _owner != null )
                return _owner.GetValue(id, string.Empty);
            
            return string.Empty;
        }

        internal void SetValue(string id, string val)
        {
            // With no owner the value is dropped silently, even one that would fail validation.
            if (_owner == null)
                return;

            //Check for not allowed characters in the css class name.
            if (val != null)
            {
                // Commas and both kinds of quote are rejected before storing. Any other text,
                // including spaces and the empty string, is stored as given.
                if (val.IndexOf(',') >= 0 ||
                    val.IndexOf('"') >= 0 ||
                    val.IndexOf('\'') >= 0)
                {
                    // The exception is thrown before the owner is touched, so a rejected value
                    // leaves the previous value in place.
                    string msg = SR.GetString("LS_CalendarCssClasses_CssValueException");
                    throw new NotSupportedException(msg);
                }
            }

            // A null value is not checked and is passed through to the owner as it is.
            _owner.SetValue(id, val);
        }

        /// <summary>
        /// Resets all CssClass properties to empty strings.
        /// </summary>
        public void Reset()
        {
            // With no owner there is nothing to clear, and IsEmpty already reports true.
            if (_owner == null)
                return;

            // Goes over keys CS0 to CS23, which relies on the contiguous numbering of the ID
            // constants.
            for (int i = 0; i < NumberOfProps; i++)
            {
                // Only non-empty entries are written, so keys that are already empty get no
                // SetValue call on the owner.
                if (this.GetValue("CS" + i).Length > 0)
                    this.SetValue("CS" + i, string.Empty);
            }
        }
        #endregion //Internal Methods

        #region Overrides

        /// <summary>
        /// Determines if the Css Classes have not been set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool IsEmpty 
        {
            // The object counts as empty when no owner is set or when all 24 keys read as empty
            // strings.
            get
            {
                if (_owner == null)
                    return true;

                for( int i = 0; i < NumberOfProps; i++ )
                {
                    // Returns at the first non-empty class. For example, if only CS5 is set, the
                    // loop stops at i = 5.
                    if( this.GetValue("CS" + i).Length > 0 )
                        return false;
                }
                
                return true; 
            }
        }

        /// <summary>
        /// Formats as a string
        /// </summary>
        public override string ToString()
        {
            // An empty set shows as an empty string. Otherwise a localized marker is shown in
            // place of the individual values.
            if (this.IsEmpty)
                return string.Empty;

			return SR.GetString("LD_HasData");
        }
        
        #endregion //Overrides
    }

}
