using System;
using System.Linq;
using System.Text;
using Infragistics.Web.UI.Framework;
using System.ComponentModel;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// The css classes for the calendar.
    /// </summary>
    public class CalendarCssClasses
    {
        /// <summary>
        /// Keys must keep the exact form "CS" followed by a number, from 0 up to NumberOfProps - 1
        /// with no gaps. Reset and IsEmpty rebuild the keys as "CS" + i and would skip any class
        /// stored under another key.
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
        /// Must equal the number of CS keys above (CS0..CS23 gives 24). If a class is added as
        /// "CS24" without raising this, Reset never clears it and IsEmpty never sees it.
        /// </summary>
        private const int NumberOfProps = 24;

        /// <summary>
        /// Every value is read from and written to the owner's store, and this class keeps no copy.
        /// With no owner, reads give empty strings and writes are dropped.
        /// </summary>
        private RunBot _owner;

        /// <summary>
        /// The owner may be null. Every member checks for it instead of throwing.
        /// </summary>
        internal CalendarCssClasses( RunBot owner )
        {
            _owner = owner;
        }

        /// <summary>
        /// The CSS class for the header.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_HeaderCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string HeaderCssClass
        {
            get
            {
                // Returns an empty string when the class was never set, matching the
                // DefaultValue("") attribute, so designers treat an unset class as default.
                return GetValue( HeaderCssClassID );
            }
            set
            {
                SetValue( HeaderCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for the footer.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_FooterCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string FooterCssClass
        {
            get
            {
                return GetValue( FooterCssClassID );
            }
            set
            {
                SetValue( FooterCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when the footer is hovered.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_HoverFooterCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string HoverFooterCssClass
        {
            get
            {
                return GetValue( HoverFooterCssClassID );
            }
            set
            {
                SetValue( HoverFooterCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when the footer is pressed.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_PressedFooterCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string PressedFooterCssClass
        {
            get
            {
                return GetValue( PressedFooterCssClassID );
            }
            set
            {
                SetValue( PressedFooterCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for the day of the week.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_DayOfTheWeekCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DayOfTheWeekCssClass
        {
            get
            {
                return GetValue( DayOfTheWeekCssClassID );
            }
            set
            {
                SetValue( DayOfTheWeekCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for a day.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_DayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DayCssClass
        {
            get
            {
                return GetValue( DayCssClassID );
            }
            set
            {
                SetValue( DayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when a day is hovered.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_HoverDayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string HoverDayCssClass
        {
            get
            {
                return GetValue( HoverDayCssClassID );
            }
            set
            {
                SetValue( HoverDayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for a day on the weekend.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_WeekendDayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string WeekendDayCssClass
        {
            get
            {
                return GetValue( WeekendDayCssClassID );
            }
            set
            {
                SetValue( WeekendDayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for a day from another month.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_OtherMonthDayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string OtherMonthDayCssClass
        {
            get
            {
                return GetValue( OtherMonthDayCssClassID );
            }
            set
            {
                SetValue( OtherMonthDayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for the day representing today.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_TodayDayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string TodayDayCssClass
        {
            get
            {
                return GetValue( TodayDayCssClassID );
            }
            set
            {
                SetValue( TodayDayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for a selected day.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_SelectedDayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string SelectedDayCssClass
        {
            get
            {
                return GetValue( SelectedDayCssClassID );
            }
            set
            {
                SetValue( SelectedDayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used for the focused day.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_FocusDayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string FocusDayCssClass
        {
            get
            {
                return GetValue( FocusDayCssClassID );
            }
            set
            {
                SetValue( FocusDayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for a disabled day.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_DisabledDayCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DisabledDayCssClass
        {
            get
            {
                return GetValue( DisabledDayCssClassID );
            }
            set
            {
                SetValue( DisabledDayCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for a week number.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_WeekNumberCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string WeekNumberCssClass
        {
            get
            {
                return GetValue( WeekNumberCssClassID );
            }
            set
            {
                SetValue( WeekNumberCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for the next/previous buttons.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_NextPrevButtonCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string NextPrevButtonCssClass
        {
            get
            {
                return GetValue( NextPrevButtonCssClassID );
            }
            set
            {
                SetValue( NextPrevButtonCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when next/prev hovered.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_HoverNextPrevButtonCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string HoverNextPrevButtonCssClass
        {
            get
            {
                return GetValue( HoverNextPrevButtonCssClassID );
            }
            set
            {
                SetValue( HoverNextPrevButtonCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when next/prev is pressed.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_PressedNextPrevButtonCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string PressedNextPrevButtonCssClass
        {
            get
            {
                return GetValue( PressedNextPrevButtonCssClassID );
            }
            set
            {
                SetValue( PressedNextPrevButtonCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used for the month/year button.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_MonthYearCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string MonthYearCssClass
        {
            get
            {
                return GetValue( MonthYearCssClassID );
            }
            set
            {
                SetValue( MonthYearCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when the month/year button is hovered.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_HoverMonthYearCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string HoverMonthYearCssClass
        {
            get
            {
                return GetValue( HoverMonthYearCssClassID );
            }
            set
            {
                SetValue( HoverMonthYearCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when the month/year button is pressed.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_PressedMonthYearCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string PressedMonthYearCssClass
        {
            get
            {
                return GetValue( PressedMonthYearCssClassID );
            }
            set
            {
                SetValue( PressedMonthYearCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used for the month/year lists.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_DropDownListCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DropDownListCssClass
        {
            get
            {
                return GetValue( DropDownListCssClassID );
            }
            set
            {
                SetValue( DropDownListCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class for list items.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_ListItemCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ListItemCssClass
        {
            get
            {
                return GetValue( ListItemCssClassID );
            }
            set
            {
                SetValue( ListItemCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when a list item is hovered.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_HoverListItemCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string HoverListItemCssClass
        {
            get
            {
                return GetValue( HoverListItemCssClassID );
            }
            set
            {
                SetValue( HoverListItemCssClassID, value );
            }
        }
        /// <summary>
        /// The CSS class used when a list item is pressed.
        /// </summary>
        [LocalizedDescription( "LD_CalendarCssClasses_SelectedListItemCssClass" )]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string SelectedListItemCssClass
        {
            get
            {
                return GetValue( SelectedListItemCssClassID );
            }
            set
            {
                SetValue( SelectedListItemCssClassID, value );
            }
        }

        /// <summary>
        /// Never returns null from this class when the owner is null. With an owner, the fallback
        /// passed to the owner is string.Empty.
        /// </summary>
        internal string GetValue( string id )
        {
            if( _owner != null )
            {
                // string.Empty is the fallback for a key that holds nothing. Reset and IsEmpty
                // call .Length on the result and depend on it not being null.
                return _owner.GetValue( id, string.Empty );
            }

            return string.Empty;
        }
        internal void SetValue( string id, string val )
        {
            // Writes with no owner are ignored silently, without validation. An invalid value
            // therefore only throws once an owner exists.
            if( _owner == null )
            {
                return;
            }

            // check for the illegal css values characters. ( ',","',' )
            if ( val != null )
            {
                // A comma or either quote character is rejected anywhere in the value. For
                // example, "day,today" or "day'x" throws, while "day today" (space-separated
                // classes) is accepted. A null value skips this check and goes to the owner as is.
                if( val.IndexOf( ',' ) >= 0 || val.IndexOf( '\"' ) >= 0 || val.IndexOf( '\'' ) >= 0 )
                {
                    string illegalCSSCharacterMessage
                        = SR.GetString( "LS_CalendarCssClasses_CssValueException" );

                    // The exception is raised before the owner is touched, so a rejected value
                    // leaves the previous class unchanged.
                    throw new NotSupportedException( illegalCSSCharacterMessage );
                }
            }

            // Empty strings pass the check above, which is what lets Reset clear entries through
            // this same method.
            _owner.SetValue( id, val );
			
        }

        /// <summary>
        /// Resets the css classes.
        /// </summary>
        public void Reset()
        {
            if( _owner == null )
            {
                return;
            }
            // Walks every key "CS0".."CS23" by number rather than through the named properties, so
            // it depends on the keys being contiguous.
            for( int i = 0; i < NumberOfProps; i++ )
            {
                // Only writes keys that currently hold something, so already-empty entries are not
                // written again.
                if (GetValue("CS" + i.ToString()).Length > 0)
                {
                    // Clears by storing string.Empty, not null. GetValue then returns an empty
                    // string for the key and IsEmpty reports true.
                    SetValue("CS" + i.ToString(), string.Empty);
                }
            }
        }
        /// <summary>
        /// Whether the css classes are empty.
        /// </summary>
        /// <value>true when empty; false otherwise.</value>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        public bool IsEmpty
        {
            get
            {
                // With no owner there is nowhere to hold values, so the set counts as empty.
                if( _owner == null )
                {
                    return true;
                }
                // Returns false at the first key with a non-empty class. It is true only when all
                // 24 keys are empty.
                for( int i = 0; i < NumberOfProps; i++ )
                {
                    if (GetValue("CS" + i.ToString()).Length > 0)
                    {
                        return false;
                    }
                }
                return true;
            }

        }



        /// <summary>
        /// This method returns the string "Has Data" if the object has properties
        /// set and string.Empty for the default object for design-time display purposes.
        /// </summary>
        public override string ToString()
        {
            // Returns an empty string for an untouched set and the localized "has data" text once
            // any class is set. Designers use this to show whether the property has been
            // customised.
            if ( IsEmpty )
                return string.Empty;

            else
                return SR.GetString( "LD_HasData" );
        }
    }
}
