using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Infragistics.WebUI.Shared;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The object that holds every setting that is specific to the calendar appearance.
	/// </summary>
	public class CalendarLayout : IStateManager
	{
		#region Member Variables
		//keys not default seritalizable data 
		private const string		CellPaddingID	= "A";
		private const string		CellSpacingID	= "B";
		private const string		DayNameFormatID	= "C";
		private const string		NextPrevFormatID= "D";
		private const string		NextMonthImageUrlID = "E";
		private const string		PrevMonthImageUrlID = "F";
		private const string		ShowMonthDropDownID = "G";
		private const string		ShowYearDropDownID = "H";
		private const string		GridLineColorID = "I";
		private const string		ShowGridLinesID = "J";
		private const string		ShowFooterID = "K";
		private const string		ShowNextPrevMonthID = "L";
		private const string		ShowTitleID = "M";
		private const string		NextMonthTextID = "P";
		private const string		PrevMonthTextID = "Q";
		private const string		TitleFormatID = "R";
		private const string		FooterFormatID = "S";
		private const string		FirstDayOfWeekID = "T";
		private const string		SelectedDateID = "U";
		private const string		VisibleDayNamesID = "V";
		private const string		MaxDateID = "W";
		private const string		MinDateID = "X";
		private const string		VisibleMonthID = "Y";
		private const string		ReadOnlyID = "Z";
		private const string		AllowNullID = "A1";
		private const string		DropDownYearsID = "B1";
		private const string		ChangeMonthToDateClickedID = "C1";
		private const string		MonthSelectorWidthID = "D1";
		private const string		YearSelectorWidthID = "E1";
		private const string		CultureID = "F1";
		private const string		PrevMonthAlternateTextID = "G1";
		private const string		NextMonthAlternateTextID = "M1";
		private const string		WeekendStylePriorityID = "N1";
		private const string		HideOtherMonthDaysID = "O1";
		private const string		WeekRuleID = "R1";
		private const string		EnableWeekNumbersID = "P1";

		/// <summary>
		/// These defaults are returned when the StateBag holds no value, and they are compared
		/// against in HasData and IsWebdings. Changing one changes what counts as "not customised".
		/// </summary>
		private const string		NextMonthTextDef = ">";
		private const string		PrevMonthTextDef = "<";
		private const string		FooterFormatDef = "Today: {0:d}";
		private const int			DropDownYearsNumberDef = 20;
		private const int			CellSpacingDef = 0;
		private const int			CellPaddingDef = 2;

		//kyes styles for viewstate etc...
		private Style dayStyle;
		private Style dayHeaderStyle;
		private Style weekendDayStyle;
		private Style todayDayStyle;
		private Style selectedDayStyle;
		private Style otherMonthDayStyle;
		private Style nextPrevStyle;
		private Style dropDownStyle;
		private Style titleStyle;
		private Style footerStyle;
		private Style calendarStyle;
		private Style weekNumberStyle;

		private System.Web.UI.ITemplate			footerTemplate;

		private WebCalendar 	calendar;
		internal CultureInfo	culture = null;
		private bool			isTrackingViewState = false;
		private StateBag		viewState;

		#region Non-serializable
		// helper methods
		// We dont need to serialize these
		internal object				selectedDate;
		internal object				visibleMonth;

		#endregion Non-serializable
		#endregion Member Variables

		#region Ctor & Dtor

		/// <summary>
		/// With trackViewState set, tracking starts at once, so properties assigned right after
		/// construction are recorded as changes and saved.
		/// </summary>
		internal CalendarLayout( WebCalendar calendar, bool trackViewState ) 
		{ 
			this.calendar=calendar;
			if ( trackViewState )
			{
				((IStateManager)this).TrackViewState();
			}
		}


		/// <summary>
		/// Creates an instance of CalendarLayout class and sets default values.
		/// </summary>
		public CalendarLayout(){ }

		#endregion Ctor & Dtor

		#region Properties

		#region Browsable(false)

		/// <summary>
		///  Provides access to the calendar control which contains the layout object.
		/// </summary>
		[ Browsable( false)
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public WebCalendar Calendar
		{ 
			get { return this.calendar; }
			set { 
				this.calendar=value; 
			}
		}

		/// <summary>
		/// Returns / sets a custom footer template.
		/// </summary>
		[ Browsable( false )
		, TemplateContainer(typeof(WebCalendar))
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DefaultValue( null )
		]
		public System.Web.UI.ITemplate FooterTemplate 
		{
			get { return footerTemplate; }
			set { footerTemplate=value; }
		}

		#endregion Browsable(false)

		#region LocalizedProperty

		/// <summary>
		///  Returns/sets the day which is highlighted in the calendar.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_SelectedDate")]
		[DefaultValue(typeof(DateTime), "")]
		[ NotifyParentProperty( true ) ]
		public DateTime SelectedDate
		{
			// DateTime.MinValue means "no selection". A stored MinValue falls through to the
			// AllowNull rule below rather than being returned as a real date.
			get
			{ 
				// WebSchedule should never have a designer visible selection
				if ( this.calendar!=null && this.calendar.owner!=null && calendar.IsDesign )
				{
					return DateTime.MinValue;
				}
				object o=null;
				o = selectedDate;
				if ( o==null )
				{
					o=ViewState[SelectedDateID];
				}
				if ( o is DateTime && !DateTime.MinValue.Equals(o) )
				{
					return ((DateTime)o);
				}

				// When nulls are not allowed and the layout is live (tracking, attached and not in
				// design), an empty selection reads as today. At design time or before tracking it
				// stays MinValue, so today's date is never persisted as a setting.
				if ( !AllowNull && !IsDefault )
				{
					return DateTime.Today;
				}

				return DateTime.MinValue;
			}
			set
			{
				// WebSchedule should never have a designer visible selection
				if ( this.calendar!=null && this.calendar.owner!=null && calendar.IsDesign )
				{
					return;
				}
				// With view state disabled at runtime, the value goes only to the per-request
				// field, because writing it to the StateBag would not survive the postback.
				if ( this.calendar!=null && !this.calendar.IsDesign && !this.calendar.EnableViewState )
				{
					selectedDate = value;
					return;
				}
				ViewState[SelectedDateID] = value;
			}
		}


		/// <summary>
		/// Returns/sets the last (maximum) date which can displayed in the calendar control.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_MaxDate")]
		[DefaultValue(typeof(DateTime), "")]
		[ NotifyParentProperty( true ) ]
		public DateTime MaxDate
		{ 
			get
			{
				// When the calendar has an owner, the range comes from the owner and is MinValue
				// at design time. The local StateBag value is then ignored.
				if ( this.calendar!=null && this.calendar.owner!=null )
				{
					return this.calendar.IsDesign ? DateTime.MinValue : this.calendar.owner.MaxDate;
				}
				object o = ViewState[MaxDateID];
				if ( o is DateTime )
				{
					return ((DateTime)o);
				}

				return DateTime.MinValue;
			} 
			set
			{
				// With an owner present, the range is read from the owner, so a local value is not
				// stored.
				if ( this.calendar!=null && this.calendar.owner!=null )
				{
					return;
				}

				ViewState[MaxDateID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the first (minimum) date which can displayed in the calendar control.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_MinDate")]
		[DefaultValue(typeof(DateTime), "")]
		[ NotifyParentProperty( true ) ]
		public DateTime MinDate
		{ 
			get 
			{ 
				if ( this.calendar!=null && this.calendar.owner!=null )
				{
					return this.calendar.IsDesign ? DateTime.MinValue : this.calendar.owner.MinDate;
				}
				object o = ViewState[MinDateID];
				if ( o is DateTime )
				{
					return ((DateTime)o);
				}

				return DateTime.MinValue;
			} 
			set
			{
				if ( this.calendar!=null && this.calendar.owner!=null && calendar.IsDesign )
				{
					return;
				} 
				ViewState[MinDateID] = value;
			} 
		}
		#region LocalizedProperty VisibleMonth

		/// <summary>
		/// Returns/sets the first visible month in the calendar control.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_VisibleMonth")]
		[ NotifyParentProperty( true ) ]
		[DefaultValue(typeof(DateTime), "")]
		public DateTime VisibleMonth
		{ 
			get
			{
				return GetVisibleMonth( true );
			}
			set
			{
				// WebSchedule should never have a designer visible month
				if ( this.calendar!=null && this.calendar.owner!=null && calendar.IsDesign )
				{
					return;
				}

				if ( this.calendar!=null && !this.calendar.IsDesign && !this.calendar.EnableViewState )
				{
					visibleMonth = value;
					return;
				}

				// Setting MinValue in default (design or not yet tracking) mode removes the key
				// instead of storing it, so an unset month does not get serialized.
				if ( DateTime.MinValue.Equals(value) && this.IsDefault )
				{
					if ( ViewState[VisibleMonthID]!=null )
					{
						ViewState.Remove( VisibleMonthID );
					}
				}
				else
				{
					ViewState[VisibleMonthID] = value;
				}
			}
		}

		/// <summary>
		/// With property = true, this returns the value as the property exposes it. In default mode
		/// that value is unadjusted and may be MinValue. With property = false, it returns the
		/// month to render: it falls back to the selected date, then today, and is clamped into
		/// MinDate..MaxDate.
		/// </summary>
		internal DateTime GetVisibleMonth( bool property )
		{
			if ( property && this.calendar!=null && this.calendar.owner!=null && calendar.IsDesign )
			{
				return DateTime.MinValue;
			}
			object o = null;
			o = visibleMonth;
			if ( o == null )
			{
				o = ViewState[VisibleMonthID];
			}

			DateTime dt = DateTime.MinValue;
			if ( o is DateTime && !DateTime.MinValue.Equals(o) )
			{
				dt = (DateTime)o;
			}

			if ( property && this.IsDefault )
			{
				return dt;
			}

			// When no month is set, the selected date is used, and today if there is no selection
			// either.
			if ( DateTime.MinValue.Equals(dt) )
			{
				if ( DateTime.MinValue.Equals(dt = SelectedDate) )
				{
					dt = DateTime.Today;
				}
			}

			if ( property )
			{
				return dt;
			}

			// include the mindate, maxdate ranges so they don't conflict
			if ( !DateTime.MinValue.Equals(MinDate) && ((DateTime)(o=this.MinDate))>dt )
			{
				return (DateTime)o;
			}

			if ( !DateTime.MinValue.Equals(MaxDate) && ((DateTime)(o=this.MaxDate))<dt )
			{
				return (DateTime)o;
			}

			return dt;
		}
		
		#endregion LocalizedProperty VisibleMonth


		/// <summary>
		/// Returns/sets the spacing between the cells in the calendar control. Negative values are not supported.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_CellSpacing")]
		[DefaultValue(CellSpacingDef)]
		[ NotifyParentProperty( true ) ]
		public int CellSpacing
		{
			get 
			{ 
				object o = ViewState[CellSpacingID];
				if ( o is int )
				{
					return ((int)o);
				}

				return CellSpacingDef;
			} 
			set
			{
				ViewState[CellSpacingID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the spacing within the cells of the calendar control. Negative values are not supported.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_CellPadding")]
		[DefaultValue(CellPaddingDef)]
		[ NotifyParentProperty( true ) ]
		public int CellPadding
		{ 
			get 
			{ 
				object o = ViewState[CellPaddingID];
				if ( o is int )
				{
					return ((int)o);
				}
				return CellPaddingDef;
			} 
			set
			{
				ViewState[CellPaddingID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets number of years placed in a drop down bok.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_DropDownYearsNumber")]
		[DefaultValue(DropDownYearsNumberDef)]
		[ NotifyParentProperty( true ) ]
		public int DropDownYearsNumber
		{ 
			get 
			{ 
				object o = ViewState[DropDownYearsID];
				if ( o is int )
				{
					return ((int)o);
				}
				return DropDownYearsNumberDef;
			} 
			set
			{
				ViewState[DropDownYearsID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the text displayed in the "next" link.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_NextMonthText")]
		[DefaultValue(NextMonthTextDef)]
		[ NotifyParentProperty( true )
		]
		public string NextMonthText
		{
			get 
			{ 
				object o = ViewState[NextMonthTextID];
				if ( o is string )
				{
					return ((string)o);
				}
				return NextMonthTextDef;
			} 
			set
			{
				ViewState[NextMonthTextID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the URL to an image to use for the next arrow link.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_NextMonthImageUrl")]
		[DefaultValue("")]
		[ NotifyParentProperty( true ) ]
		[ UrlProperty() ]
		[ Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)) ]
		public string NextMonthImageUrl
		{ 
			get 
			{ 
				// An empty stored URL reads the same as an unset one, so callers only need to test
				// Length > 0.
				object o = ViewState[NextMonthImageUrlID];
				if ( o is string && ((string)o).Length>0 )
				{
					return ((string)o);
				}
				return "";
			} 
			set
			{
				ViewState[NextMonthImageUrlID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the text displayed in the previous link.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_PrevMonthText")]
		[DefaultValue(PrevMonthTextDef)]
		[ NotifyParentProperty( true )
		]
		public string PrevMonthText
		{
			get 
			{ 
				object o = ViewState[PrevMonthTextID];
				if ( o is string )
				{
					return ((string)o);
				}
				return PrevMonthTextDef;
			} 
			set
			{
				ViewState[PrevMonthTextID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the URL to an image to use for the previous link.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_PrevMonthImageUrl")]
		[DefaultValue("")]
		[ NotifyParentProperty( true )]
		[ UrlProperty() ]
		[ Editor("Infragistics.WebUI.Design.FilePathUIEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)) ]
		public string PrevMonthImageUrl
		{ 
			get 
			{ 
				object o = ViewState[PrevMonthImageUrlID];
				if ( o is string && ((string)o).Length>0 )
				{
					return ((string)o);
				}
				return "";
			} 
			set
			{
				ViewState[PrevMonthImageUrlID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the format under which footer will be displayed. {0} is a current date.
		/// </summary>
		/// <exception cref="FormatException">Invalid string format was specified.</exception>
		[LocalizedDescription("LD_CalendarLayout_FooterFormat")]
		[NotifyParentProperty(true)]
		public string FooterFormat
		{
			get 
			{ 
				object o = ViewState[FooterFormatID];
				if ( o is string )
				{
					return ((string)o);
				}

				// The localized resource default wins over FooterFormatDef. The constant is used
				// only when the resource is missing. The format gets the current date as {0}; for
				// example, "Today: {0:d}".
				string str = SR.GetString( "LD_CalendarLayout_FooterFormat_Default" );

				if ( str==null )
				{
					str = FooterFormatDef;
				}
				return str;
			} 
			set 
			{
				object o = ViewState[FooterFormatID];
				string str = null;
				if ( o is string )
				{
					str = ((string)o);
				}

				if ( str == null)
				{
					str = SR.GetString( "LD_CalendarLayout_FooterFormat_Default" );
				}

				if ( str==null )
				{
					str = FooterFormatDef;
				}
				// A value equal to the current effective format (the stored one, else the
				// localized default, else FooterFormatDef) is not stored. Assigning the default
				// therefore never marks the property as set, and ShouldSerializeFooterFormat stays
				// false.
				if ( str.Equals(value) )
				{
					return;
				}
				
				ViewState[FooterFormatID] = value;
			}
		}

		/// <summary>
		/// Returns true if FooterFormat should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFooterFormat()
		{
			return ( this.ViewState[FooterFormatID]!=null );
		}

		/// <summary>
		/// Resets FooterFormat to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFooterFormat()
		{
			if ( this.ViewState[FooterFormatID]!=null )
			{
				ViewState.Remove(FooterFormatID);
				// The designer is notified only when something was actually removed.
				UpdateDesigner();
			}
		}

		/// <summary>
		/// Returns/sets the alternate text displayed when the image that is specified by the NextMonthImageURL property is unavailable.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_NextMonthAlternateText")]
		[DefaultValue("")]
		[ NotifyParentProperty( true ) ]
		public string NextMonthAlternateText
		{
			get 
			{ 
				object o = ViewState[NextMonthAlternateTextID];
				if ( o is string )
				{
					return ((string)o);
				}
				return String.Empty;
			} 
			set
			{
				ViewState[NextMonthAlternateTextID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the alternate text displayed when the image that is specified by the PrevMonthImageURL property is unavailable.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_PrevMonthAlternateText")]
		[DefaultValue("")]
		[ NotifyParentProperty( true ) ]
		public string PrevMonthAlternateText
		{ 
			get 
			{ 
				object o = ViewState[PrevMonthAlternateTextID];
				if ( o is string )
				{
					return ((string)o);
				}
				return String.Empty;
			} 
			set
			{
				ViewState[PrevMonthAlternateTextID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if arrows enabling a user to change a visible month in the calendar control should be visible.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ShowNextPrevMonth")]
		[DefaultValue(true)]
		[ NotifyParentProperty( true ) ]
		public bool ShowNextPrevMonth
		{ 
			get 
			{ 
				object o = ViewState[ShowNextPrevMonthID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return true;
			} 
			set
			{
				ViewState[ShowNextPrevMonthID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if a title should be displayed.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ShowTitle")]
		[DefaultValue(true)]
		[ NotifyParentProperty( true ) ]
		public bool ShowTitle
		{
			get 
			{ 
				object o = ViewState[ShowTitleID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return true;
			} 
			set
			{
				ViewState[ShowTitleID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if the month list should be displayed in the drop-down list.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ShowMonthDropDown")]
		[DefaultValue(true)]
		[ NotifyParentProperty( true ) ]
		public bool ShowMonthDropDown
		{ 
			get 
			{ 
				object o = ViewState[ShowMonthDropDownID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return true;
			} 
			set
			{
				ViewState[ShowMonthDropDownID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if the years drop-down list should be displayed in the drop-down list.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ShowYearDropDown")]
		[DefaultValue(true)]
		[ NotifyParentProperty( true ) ]
		public bool ShowYearDropDown
		{
			get 
			{ 
				object o = ViewState[ShowYearDropDownID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return true;
			} 
			set
			{
				ViewState[ShowYearDropDownID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if the footer should be displayed  with current date on the tool's bottom.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ShowFooter")]
		[DefaultValue(true)]
		[ NotifyParentProperty( true ) ]
		public bool ShowFooter
		{ 
			get 
			{ 
				object o = ViewState[ShowFooterID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return true;
			} 
			set
			{
				ViewState[ShowFooterID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if the control is read-only. Changing selected date is not possible.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ReadOnly")]
		[DefaultValue(false)]
		[ NotifyParentProperty( true ) ]
		public bool ReadOnly
		{ 
			get 
			{ 
				object o = ViewState[ReadOnlyID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return false;
			} 
			set
			{
				ViewState[ReadOnlyID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if the calendar may have no selected date.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_AllowNull")]
		[DefaultValue(true)]
		[ NotifyParentProperty( true ) ]
		public bool AllowNull
		{ 
			get 
			{ 
				object o = ViewState[AllowNullID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return true;
			} 
			set
			{
				ViewState[AllowNullID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if user clicked in the calendar control any element that causes change of month displayed in the control.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ChangeMonthToDateClicked")]
		[DefaultValue(false)]
		[ NotifyParentProperty( true ) ]
		public bool ChangeMonthToDateClicked
		{ 
			get 
			{ 
				object o = ViewState[ChangeMonthToDateClickedID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return false;
			} 
			set
			{
				ViewState[ChangeMonthToDateClickedID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if the weekend style should be applied to days marked as weekend even when other day style is in effect for given day.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_WeekendStylePriority")]
		[DefaultValue(false)]
		[ NotifyParentProperty( true ) ]
		public bool WeekendStylePriority
		{ 
			get 
			{ 
				object o = ViewState[WeekendStylePriorityID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return false;
			} 
			set
			{
				ViewState[WeekendStylePriorityID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if the days of month other then month of displayed in calendar should be hidden when VisibleMonth is specified or OtherMonthDayStyle.Display is Display.None. 
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_HideOtherMonthDays")]
		[DefaultValue(false)]
		[ NotifyParentProperty( true ) ]
		public bool HideOtherMonthDays
		{ 
			get 
			{ 
				object o = ViewState[HideOtherMonthDaysID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return false;
			} 
			set
			{
				ViewState[HideOtherMonthDaysID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets true if week numbers should be enabled and appear in DayHeaderStyle.DisplayWeekNumber be displayed.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_EnableWeekNumbers")]
		[DefaultValue(false)]
		[ NotifyParentProperty( true ) ]
		public bool EnableWeekNumbers
		{ 
			get 
			{ 
				object o = ViewState[EnableWeekNumbersID];
				if ( o is bool )
				{
					return ((bool)o);
				}
				return false;
			} 
			set
			{
				ViewState[EnableWeekNumbersID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets one of the enumeration values that specifies the display format of the names of the days of the week. 
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_DayNameFormat")]
		[DefaultValue(DayNameFormat.Short)]
		[ NotifyParentProperty( true ) ]
		public DayNameFormat DayNameFormat
		{ 
			get 
			{ 
				object o = ViewState[DayNameFormatID];
				if ( o is DayNameFormat )
				{
					return ((DayNameFormat)o);
				}
				return DayNameFormat.Short;
			} 
			set
			{
				ViewState[DayNameFormatID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets one of the enumeration values that specifies which days names should be visible in header. 
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_VisibleDayNames")]
		[ NotifyParentProperty( true ) ]
		[DefaultValue(VisibleDays.AllDays)]
		public VisibleDays VisibleDayNames
		{ 
			get 
			{ 
				object o = ViewState[VisibleDayNamesID];
				if ( o is VisibleDays )
				{
					return ((VisibleDays)o);
				}

				return VisibleDays.AllDays;
			} 
			set
			{
				ViewState[VisibleDayNamesID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets enumeration value that specifies beginning of a week.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_FirstDayOfWeek")]
		[ NotifyParentProperty( true ) ]
		[DefaultValue(FirstDayOfWeek.Default)]
		public FirstDayOfWeek FirstDayOfWeek
		{ 
			get 
			{ 
				object o = ViewState[FirstDayOfWeekID];
				if ( o is FirstDayOfWeek )
				{
					return ((FirstDayOfWeek)o);
				}
				return FirstDayOfWeek.Default;
			} 
			set
			{
				ViewState[FirstDayOfWeekID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets enumeration value that specifies format that should be used for display of next and previous days. 
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_NextPrevFormat")]
		[DefaultValue(NextPrevFormat.CustomText)]
		[ NotifyParentProperty( true )
		]
		public NextPrevFormat NextPrevFormat
		{
			get 
			{ 
				object o = ViewState[NextPrevFormatID];
				if ( o is NextPrevFormat )
				{
					return ((NextPrevFormat)o);
				}
				return NextPrevFormat.CustomText;
			} 
			set
			{
				ViewState[NextPrevFormatID] = value;
			} 
		}

		/// <summary>
		///  Returns/sets enumeration value that specifies which lines the calendar should 
		///  display.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_ShowGridLines")]
		[DefaultValue(GridLinesType.None)]
		[ NotifyParentProperty( true ) ]
		public GridLinesType ShowGridLines
		{ 
			get 
			{ 
				object o = ViewState[ShowGridLinesID];
				if ( o is GridLinesType )
				{
					return ((GridLinesType)o);
				}
				return GridLinesType.None;
			} 
			set
			{
				ViewState[ShowGridLinesID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets enumeration value that specifies format used to display a calendar title.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_TitleFormat")]
		[DefaultValue(TitleFormat.MonthYear)]
		[ NotifyParentProperty( true )
		]
		public TitleFormat TitleFormat
		{ 
			get 
			{ 
				object o = ViewState[TitleFormatID];
				if ( o is TitleFormat )
				{
					return ((TitleFormat)o);
				}
				return TitleFormat.MonthYear;
			} 
			set
			{
				ViewState[TitleFormatID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets enumeration value that specifies rule that should be used while calculating week numbers.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_WeekRule")]
		[DefaultValue(CalendarWeekRule.FirstDay)]
		[ NotifyParentProperty( true ) ]
		public CalendarWeekRule WeekRule
		{ 

			get 
			{ 
				object o = ViewState[WeekRuleID];
				if ( o is CalendarWeekRule )
				{
					return ((CalendarWeekRule)o);
				}

				return CalendarWeekRule.FirstDay;
			} 
			set 
			{ 
				ViewState[WeekRuleID] = value;
			} 
		}

		/// <summary>
		/// Returns/Sets the color that is used to draw lines between days in the calendar control. 
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_GridLineColor")]
		[DefaultValue(typeof(Color), "")]
		[ NotifyParentProperty( true ) ]
		public Color GridLineColor
		{ 
			get 
			{ 
				object o = ViewState[GridLineColorID];
				if ( o is Color )
				{
					return ((Color)o);
				}
				return Color.Empty;
			} 
			set
			{
				ViewState[GridLineColorID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the width the month DropDownList in the CalendarControl.
		/// </summary>
		/// <value>The width of the DropDownList for the month.</value>
		/// <remarks>
		/// Specify the minimal width for the DropDownList that shows the months.
		/// The calendar appearance may be off if this value is very small and the month names
		/// are localized to long strings.
		/// Specify a value for this property if you get incorrect measuring for this DropDownList
		/// when you're changing the DayNameFormat property.
		/// We specify a minimal width, because we send one string value for all calendars that use
		/// one set of Infragistics.UI.WebSchedule.dll (WebSchedule, WSchedule, ...)
		/// </remarks>
		[LocalizedDescription("LD_CalendarLayout_MonthSelectorWidth")]
		[DefaultValue(typeof(Unit), "")]
		[NotifyParentProperty(true)]
		public Unit MonthSelectorWidth
		{
			get 
			{ 
				object o = ViewState[MonthSelectorWidthID];
				if ( o is Unit )
				{
					return ((Unit)o);
				}
				return Unit.Empty;
			} 
			set
			{
				ViewState[MonthSelectorWidthID] = value;
			} 
		}

		/// <summary>
		/// Returns/sets the width the year DropDownList in the CalendarControl.
		/// </summary>
		/// <value>The width of the DropDownList for the year.</value>
		/// <remarks>
		/// Specify the minimal width for the DropDownList that shows the years.
		/// The calendar appearance may be off if this value is very small and the month names
		/// are localized to long strings.
		/// Specify a value for this property if you get incorrect measuring for this DropDownList
		/// when you're changing the DayNameFormat property.
		/// We specify a minimal width, because we send one string value for all calendars that use
		/// one set of Infragistics.UI.WebSchedule.dll (WebSchedule, WSchedule, ...)
		/// </remarks>
		[LocalizedDescription("LD_CalendarLayout_YearSelectorWidth")]
		[DefaultValue(typeof(Unit), "")]
		[NotifyParentProperty(true)]
		public Unit YearSelectorWidth
		{
			get 
			{ 
				object o = ViewState[YearSelectorWidthID];
				if ( o is Unit )
				{
					return ((Unit)o);
				}
				return Unit.Empty;
			} 
			set
			{
				ViewState[YearSelectorWidthID] = value;
			} 
		}
		#endregion LocalizedProperty

		#region ExpandableObjectProperty

		/// <summary>
		/// Returns a Style object that holds properties for the calendar control.
		/// </summary>
		/// <value>A Style object that holds properties for the calendar control.</value>
		/// <remarks>
		/// This property is applicable only to the calendar control it does not influence 
		/// child object's style even when they have undefined some appearance properties.
		/// </remarks>
		[ NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		, TypeConverter(typeof(ExpandableObjectConverter))
		]
		[LocalizedDescription("LD_CalendarLayout_ControlStyle")]
		public Style CalendarStyle
		{ 
			get 
			{
				if ( this.calendarStyle == null )
				{
					this.calendarStyle = this.CreateStyle();
				}
				return this.calendarStyle;
			}
		}


		/// <summary>
		/// Returns true if CalendarStyle should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCalendarStyle()
		{
			// The calendar style alone is checked with the extra true argument, matching the
			// Reset(true) used for it in ResetCalendarStyle and Reset.
			return Style.HasData(this.calendarStyle, true);
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCalendarStyle()
		{
			if ( this.calendarStyle!=null )
			{
				this.calendarStyle.Reset( true );
				this.UpdateDesigner();
			}
		}



		/// <summary>
		/// A Style object that holds properties for the calendar's header style.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// Header style is applicable to the whole header.
		/// </p>
		/// This property is applicable only to the calendar's header it does not influence 
		/// child object's style even when they have undefined some appearance properties.
		/// </remarks>
		[LocalizedDescription("LD_CalendarLayout_DayHeaderStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		, NotifyParentProperty( true )
		]
		public Style DayHeaderStyle
		{
			get
			{
				if ( this.dayHeaderStyle == null )
				{
					this.dayHeaderStyle = this.CreateStyle();
				}
				return this.dayHeaderStyle;
			}
		}


		/// <summary>
		/// Returns true if DayHeaderStyle should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDayHeaderStyle()
		{
			return ( Style.HasData(this.dayHeaderStyle) );
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDayHeaderStyle()
		{
			if ( this.dayHeaderStyle!=null )
			{
				this.dayHeaderStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for day style.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// Day's style is applicable only to a day that holds SubObjects, SelectedObjects etc...
		/// </p>
		/// This property is applicable only to the calendar days. It does not influence any other 
		/// parts of the calendar control even when they have undefined some appearance properties.
		/// </remarks>
		[LocalizedDescription("LD_CalendarLayout_DayStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Style DayStyle
		{
			get
			{
				if ( this.dayStyle == null )
				{
					this.dayStyle = this.CreateStyle();
				}
				return this.dayStyle;
			}
		}


		/// <summary>
		/// Returns true if DayStyle should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDayStyle()
		{
			return Style.HasData(this.dayStyle);
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDayStyle()
		{
			if ( this.dayStyle!=null )
			{
				this.dayStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for next and prev link styling.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_NextPrevStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Style NextPrevStyle
		{ 
			get 
			{
				if ( this.nextPrevStyle == null )
				{
					this.nextPrevStyle = this.CreateStyle();
				}
				return this.nextPrevStyle;
			}
		}
		
		/// <summary>
		/// Returns true if NextPrevStyle should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNextPrevStyle()
		{
			return Style.HasData(this.nextPrevStyle);
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNextPrevStyle()
		{
			if ( this.nextPrevStyle!=null )
			{
				this.nextPrevStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for other month day (that is the day displayed in calendar that is not a day in the current displayed month)'s style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_OtherMonthDayStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Style OtherMonthDayStyle
		{ 
			get
			{
				if ( this.otherMonthDayStyle == null )
				{
					this.otherMonthDayStyle = this.CreateStyle();
				}
				return this.otherMonthDayStyle;
			}
		}
		
		/// <summary>
		/// Returns true if OtherMonthDayStyle should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeOtherMonthDayStyle()
		{
			return Style.HasData(this.otherMonthDayStyle);
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOtherMonthDayStyle()
		{
			if ( this.otherMonthDayStyle!=null )
			{
				this.otherMonthDayStyle.Reset();
				this.UpdateDesigner();
			}
		}
		/// <summary>
		/// A Style object that holds properties for selected day's style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_SelectedDayStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Style SelectedDayStyle
		{ 
			get
			{
				if ( this.selectedDayStyle == null )
				{
					this.selectedDayStyle = this.CreateStyle();
				}
				return this.selectedDayStyle;
			}
		}

		/// <summary>
		/// Returns true if SelectedDayStyle should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeSelectedDayStyle()
		{
			return ( Style.HasData(this.selectedDayStyle) );
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSelectedDayStyle()
		{
			if ( this.selectedDayStyle!=null )
			{
				this.selectedDayStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for title style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_TitleStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Style TitleStyle
		{ 
			get
			{
				if ( this.titleStyle == null )
				{
					this.titleStyle = this.CreateStyle();
				}
				return this.titleStyle;
			}
		}

		/// <summary>
		/// Returns true if TitleStyle should be serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeTitleStyle()
		{
			return (Style.HasData(this.titleStyle));
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTitleStyle()
		{
			if ( this.titleStyle!=null )
			{
				this.titleStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for today day's style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_TodayDayStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Style TodayDayStyle
		{ 
			get
			{
				if ( this.todayDayStyle == null )
				{
					this.todayDayStyle = this.CreateStyle();
				}
				return this.todayDayStyle;
			}
		}
		
		/// <summary>
		/// Returns true if TodayDayStyle should be serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeTodayDayStyle()
		{
			return Style.HasData(this.todayDayStyle);
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetTodayDayStyle()
		{
			if ( this.todayDayStyle!=null )
			{
				this.todayDayStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for weekend day's style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_WeekendDayStyle")]
		[ TypeConverter( typeof(ExpandableObjectConverter) )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		, NotifyParentProperty( true )
		]
		public Style WeekendDayStyle
		{
			get
			{
				if ( this.weekendDayStyle == null )
				{
					this.weekendDayStyle = this.CreateStyle();
				}
				return this.weekendDayStyle;
			}
		}

		/// <summary>
		/// Returns true if WeekendDayStyle should be serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeWeekendDayStyle()
		{
			return ( Style.HasData(this.weekendDayStyle) );
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetWeekendDayStyle()
		{
			if ( this.weekendDayStyle!=null )
			{
				this.weekendDayStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for footer style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_FooterStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		, NotifyParentProperty( true )
		]
		public Style FooterStyle
		{ 
			get
			{
				if ( this.footerStyle == null )
				{
					this.footerStyle = this.CreateStyle();
				}
				return this.footerStyle;
			}
		}

		/// <summary>
		/// Returns true if FooterStyle should be serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeFooterStyle()
		{
			return (Style.HasData(this.footerStyle));
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetFooterStyle()
		{
			if ( this.footerStyle!=null )
			{
				this.footerStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for month and year drop-down list's style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_DropDownStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, NotifyParentProperty( true )
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public Style DropDownStyle
		{ 
			get
			{
				if ( this.dropDownStyle == null )
				{
					this.dropDownStyle = this.CreateStyle();
				}
				return this.dropDownStyle;
			}
		}

		/// <summary>
		/// Returns true if DropDownStyle should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDropDownStyle()
		{
			return Style.HasData(this.dropDownStyle);
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDropDownStyle()
		{
			if ( this.dropDownStyle!=null )
			{
				this.dropDownStyle.Reset();
				this.UpdateDesigner();
			}
		}

		/// <summary>
		/// A Style object that holds properties for week number style.
		/// </summary>
		[LocalizedDescription("LD_CalendarLayout_WeekNumberStyle")]
		[ TypeConverter(typeof(ExpandableObjectConverter))
		, PersistenceMode( PersistenceMode.InnerProperty )
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		, NotifyParentProperty( true )
		]
		public Style WeekNumberStyle
		{ 
			get
			{
				if ( this.weekNumberStyle == null )
				{
					this.weekNumberStyle = this.CreateStyle();
				}
				return this.weekNumberStyle;
			}
		}

		/// <summary>
		/// Returns true if WeekNumberStyle should be serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeWeekNumberStyle()
		{
			return ( Style.HasData(this.weekNumberStyle) );
		}

		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetWeekNumberStyle()
		{
			if ( this.weekNumberStyle!=null )
			{
				this.weekNumberStyle.Reset();
				this.UpdateDesigner();
			}
		}

		#endregion ExpandableObjectProperty

		#region LocalizedPropertyCommon

		/// <summary>
		/// Returns/sets culture appropriate for given date. OBSOLETE. Object CultureInfo not serlializable with VS designer.
		/// </summary>
		/// <exception cref="ArgumentException">Occurs when specified culture is neutral.</exception>
		[LocalizedCategory("LC_Appearance")]
		[Editor( typeof(UITypeEditor), typeof(CultureInfoConverter) )]
		[LocalizedDescription("LD_CalendarLayout_Culture")]
		[NotifyParentProperty(true)]
		public CultureInfo Culture
		{ 
			get
			{
				if ( this.culture==null )
				{
					object val = ViewState[CultureID];
					// A length check above 1 skips the empty string stored for an explicit runtime
					// null, so no culture is rebuilt from it. A stored name that CultureInfo
					// rejects leaves the culture null instead of throwing.
					if ( val is string && ((string)val).Length>1 )
					{
						try{ this.culture=new CultureInfo((string)val); }
						catch( ArgumentException ){}
					}
				}
				return this.culture;
			} 
			set 
			{
				// Neutral cultures are rejected because they carry no full date formatting. At
				// design time, the invariant culture is treated as "no culture".
				if ( value!=null )
				{
					if ( value.IsNeutralCulture )
					{
						throw new ArgumentException( SR.GetString("LE_CalendarLayout_NoNeutralCultureInfo") );
					}
					// The invariant culture is recognised by its English name at design time only.
					if ( this.calendar.IsDesign && value.EnglishName.StartsWith("Invariant") )
					{ 
						value = null;	
					}
				}
				this.culture=value;
				// At design time a null culture removes the key so nothing is serialized. At
				// runtime it is stored as an empty string, so the change is tracked in view state
				// and the getter reads it as null.
				if ( this.calendar.IsDesign && value==null )
				{
					this.ViewState.Remove( CultureID );
				}
				else 
				{
					this.ViewState[CultureID]=(value==null) ? String.Empty : value.Name;
				}
			}
		}
		/// <summary>
		/// Returns true if Culture should be serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeCulture()
		{
			object val = ViewState[CultureID];
			return val is string && ((string)val).Length>1;
		}
		/// <summary>
		/// Resets the object associated with this Calendar object to the default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetCulture()
		{
			// Going through the setter removes the key at design time and stores the empty-string
			// marker at runtime.
			this.Culture = null;
			this.UpdateDesigner();
		}
		#endregion LocalizedPropertyCommon
		#endregion Properties

		#region Methods

		/// <summary>
		/// Returns a string that represents the current state of this calendar object.
		/// </summary>
		/// <returns>A string that represents the current state of the calendar object.</returns>
		public override string ToString()
		{
			string retVal = string.Empty;
			if ( this.HasData() )
			{
				try
				{
					retVal = SR.GetString("ToString_HasData");
				}
				catch( System.Resources.MissingManifestResourceException ){}
			}
			return retVal;
		}

		/// <summary>
		/// This reports true when any property differs from its default. Dates are compared by
		/// calendar day through EqualDay, so the time part of a stored date is ignored.
		/// </summary>
		internal bool HasData()
		{
			return ( !EqualDay(DateTime.MinValue, VisibleMonth) ||
					!EqualDay(DateTime.MinValue, MaxDate) ||
					!EqualDay(DateTime.MinValue, MinDate) ||
					!EqualDay(DateTime.MinValue, SelectedDate) ||
					CellPadding!=CellPaddingDef ||
					CellSpacing!=CellSpacingDef ||
					!NextMonthText.Equals(NextMonthTextDef) ||
					!PrevMonthText.Equals(PrevMonthTextDef) ||
					ShouldSerializeFooterFormat() ||
					NextMonthImageUrl.Length>0 ||
					PrevMonthImageUrl.Length>0 ||
					!GridLineColor.IsEmpty ||
					DayNameFormat!=DayNameFormat.Short ||
					this.FirstDayOfWeek!=FirstDayOfWeek.Default ||
					DropDownYearsNumber!=DropDownYearsNumberDef ||
					TitleFormat!=TitleFormat.MonthYear ||
					NextPrevFormat!=NextPrevFormat.CustomText ||
					ShowGridLines!=GridLinesType.None || 
					ReadOnly || 
					Culture!=null || 
					!ShowMonthDropDown ||
					!AllowNull ||
					!ShowNextPrevMonth ||
					!ShowYearDropDown ||
					!ShowTitle || 
					Style.HasData(calendarStyle,true) ||
					Style.HasData(dayHeaderStyle) ||
					Style.HasData(dayStyle) ||
					Style.HasData(weekendDayStyle) ||
					Style.HasData(todayDayStyle) ||
					Style.HasData(selectedDayStyle) ||
					Style.HasData(titleStyle) ||
					Style.HasData(otherMonthDayStyle) ||
					Style.HasData(dropDownStyle) ||
					Style.HasData(footerStyle) ||
					Style.HasData(nextPrevStyle)
				);
		}

		/// <summary>
		/// Resets all properties of the CalendarLayout object to their default values.
		/// </summary>
		public void Reset()
		{
			this.Reset( true );
		}

		/// <summary>
		/// Resets appearance properties to their default values.
		/// </summary>
		public void ResetAppearance()
		{
			this.Reset( false );
		}

		private void Reset( bool all )
		{
			// With no StateBag yet, no property was ever stored, and the early return also skips
			// the style resets below.
			if ( viewState == null )
			{
				return;
			}
			if ( all )
			{
				// Clearing the whole StateBag also drops the selected date, visible month, min/max
				// dates and culture string. The cached culture field is not cleared here.
				viewState.Clear();
			}
			else
			{
				// Only the single-letter keys "A" through "M" are removed here: cell padding and
				// spacing, day name and next/prev formats, image URLs, drop-downs, grid lines,
				// footer, next/prev arrows and title. Dates, texts, culture and every
				// two-character key survive, so the letter a key gets decides whether
				// ResetAppearance clears it.
				for ( char i ='A'; i<='M'; i++ )
				{
					string str = i.ToString();
					if ( viewState[str]!=null )
					{
						viewState.Remove( str );
					}
				}
			}
			if ( this.calendarStyle != null )
			{
				this.calendarStyle.Reset( true );
			}

			if ( dayHeaderStyle != null )
				dayHeaderStyle.Reset();

			if ( dayStyle != null )
				dayStyle.Reset();

			if ( weekendDayStyle != null )
				weekendDayStyle.Reset();

			if ( todayDayStyle != null )
				todayDayStyle.Reset();

			if ( selectedDayStyle != null )
				selectedDayStyle.Reset();

			if ( titleStyle != null )
				titleStyle.Reset();

			if ( otherMonthDayStyle != null )
				otherMonthDayStyle.Reset();

			if ( dropDownStyle != null )
				dropDownStyle.Reset();

			if ( footerStyle != null )
				footerStyle.Reset();

			if ( nextPrevStyle != null )
				nextPrevStyle.Reset();
		}


		/// <summary>
		/// These compare only year, month and day (EqualMonth only year and month). 2024-05-10
		/// 09:00 and 2024-05-10 17:30 are equal days.
		/// </summary>
		internal static bool EqualDay( DateTime d1, DateTime d2 ){return ( d1.Day==d2.Day && EqualMonth(d1, d2) );}
		internal static bool EqualMonth( DateTime d1, DateTime d2 ){return ( d1.Month == d2.Month && d1.Year==d2.Year );}

		#endregion Methods

		#region Other Properties


		/// <summary>
		/// Default mode means the layout is not yet tracking view state, has no calendar, or runs
		/// in the designer. In this mode the date getters return stored values without runtime
		/// fallbacks such as today.
		/// </summary>
		internal bool IsDefault{ 
			get{ return ( !this.isTrackingViewState || this.calendar==null || this.calendar.IsDesign ); }
		}

		/// <summary>
		/// This is true only when the next/prev arrows are fully default: custom text format, no
		/// font on NextPrevStyle, and the default "&lt;" and "&gt;" texts. Any customisation means
		/// the user's text is shown as is.
		/// </summary>
		internal bool IsWebdings{
			get{ 
				if (NextPrevFormat != NextPrevFormat.CustomText ||				
					NextPrevStyle.Font.Name.Length > 0 ||			
					!NextMonthText.Equals(NextMonthTextDef) ||			
					!PrevMonthText.Equals(PrevMonthTextDef))			
				{
					return false;
				}
				// The Webdings font doesn't look right on Macs
				if ( this.calendar.Client.IsMac )
				{
					return false;
				}

				if ( this.calendar.Client.IsIE )
				{
					return true;
				}				
				else if ( this.calendar.Client.IsNetscape )
				{
					return true;
				}
				else if ( this.calendar.Client.IsFirefox && this.calendar.Client.MajorVersion < 2)
				{
					return true;
				}
				return false;
			}
		}
		#endregion Other Properties

		#region Other Methods

		internal void UpdateDesigner()
		{
			// This refreshes the designer's serialized "Layout" property of the owning calendar
			// after a reset changes state outside the normal property setters.
			Style.UpdateDesigner(calendar, "Layout");
		}

		private Style CreateStyle()
		{
			// New styles inherit the current tracking flag. A style first touched after
			// TrackViewState still records its changes, even though TrackViewState only reached
			// styles that existed at that time.
			Style style = new Style( this.isTrackingViewState );
			style.SetDesignerOwner(calendar, "Layout");
			return style;
		}

		#endregion Other Methods

		#region IStateManager

		[ Browsable(false)
		  ,DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		protected StateBag ViewState
		{
			get
			{
				// The StateBag is created lazily. If tracking already started, the new bag starts
				// tracking at once so later changes are saved.
				if ( this.viewState == null )
				{
					this.viewState = new StateBag( false );
					if ( isTrackingViewState )
					{
						((IStateManager)this.viewState).TrackViewState( );
					}
				}
				return this.viewState;
			}
		}

		#region IStateManager Members

		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return this.isTrackingViewState;
			}
		}

		void IStateManager.LoadViewState(object savedState)
		{
			// load the viewstate of the fonts and styles if any
			if ( !(savedState is object[]) )
			{
				if ( savedState != null )
				{
					((IStateManager)this.ViewState).LoadViewState( savedState );
				}
				return;
			}
			object[] states = (object[])savedState;
			object obj;
			// Each slot is read only while the array is long enough, because SaveViewState trims
			// trailing null slots. A shorter array simply leaves the later styles untouched.
			int i=0;
			// Reading a slot goes through the style property, not the field, so a style that had
			// saved state is created on demand before its state is loaded.
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.ViewState).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.CalendarStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.DayHeaderStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.DayStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.NextPrevStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.SelectedDayStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.TitleStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.TodayDayStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.WeekendDayStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.FooterStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.DropDownStyle).LoadViewState(obj);
			++i;
			if ( states.Length>i )
				if ((obj=states[i])!=null)
					((IStateManager)this.OtherMonthDayStyle).LoadViewState(obj);
		}

		object IStateManager.SaveViewState()
		{
			// The slot order here must match the order LoadViewState reads: the StateBag first,
			// then CalendarStyle, DayHeaderStyle, DayStyle, NextPrevStyle, SelectedDayStyle,
			// TitleStyle, TodayDayStyle, WeekendDayStyle, FooterStyle, DropDownStyle and
			// OtherMonthDayStyle. Reordering one side alone hands each style another style's
			// state.
			Object[] states = new Object[12];		
			int stateCnt = 0;
			states[stateCnt++] = this.viewState == null ? null : ((IStateManager)this.viewState).SaveViewState();
			states[stateCnt++] = this.calendarStyle == null ? null : ((IStateManager)this.calendarStyle).SaveViewState();
			states[stateCnt++] = this.dayHeaderStyle == null ? null : ((IStateManager)this.dayHeaderStyle).SaveViewState();
			states[stateCnt++] = this.dayStyle == null ? null : ((IStateManager)this.dayStyle).SaveViewState();
			states[stateCnt++] = this.nextPrevStyle == null ? null : ((IStateManager)this.nextPrevStyle).SaveViewState();
			states[stateCnt++] = this.selectedDayStyle == null ? null : ((IStateManager)this.selectedDayStyle).SaveViewState();
			states[stateCnt++]= this.titleStyle == null ? null : ((IStateManager)this.titleStyle).SaveViewState();
			states[stateCnt++] = this.todayDayStyle == null ? null : ((IStateManager)this.todayDayStyle).SaveViewState();
			states[stateCnt++] = this.weekendDayStyle == null ? null : ((IStateManager)this.weekendDayStyle).SaveViewState();
			states[stateCnt++] = this.footerStyle == null ? null : ((IStateManager)this.footerStyle).SaveViewState();
			states[stateCnt++] = this.dropDownStyle == null ? null : ((IStateManager)this.dropDownStyle).SaveViewState();
			states[stateCnt++] = this.otherMonthDayStyle == null ? null : ((IStateManager)this.otherMonthDayStyle).SaveViewState();

			// The state array is walked backwards to find the last non-null slot, so trailing
			// styles that have nothing to save are dropped. If only viewState and dayStyle have
			// state, stateCnt stops at 3 and a four-element array is returned.
			while ( stateCnt-- > 0 )
				if (states[stateCnt] != null )
					break;

			// When nothing after slot 0 holds state, slot 0 (the StateBag state or null) is
			// returned bare rather than wrapped in an array. LoadViewState recognises this
			// non-array form and feeds it straight to the StateBag.
			if ( stateCnt <= 0 )
				return states[0];
			Object[] retVal = new Object[++stateCnt];			
			while ( stateCnt-- > 0 )
				retVal[stateCnt] = states[stateCnt];
			return retVal;
		}

		void IStateManager.TrackViewState()
		{
			// The flag is set first, so the StateBag and styles created later
			// start tracking through the lazy getters and CreateStyle.
			this.isTrackingViewState = true;
			if ( viewState != null )
				((IStateManager)viewState).TrackViewState();

			// track the viewstate of the fonts and styles if any
			if ( calendarStyle != null )
				((IStateManager)calendarStyle).TrackViewState();

			if ( dayHeaderStyle != null )
				((IStateManager)this.DayHeaderStyle).TrackViewState();

			if ( dayStyle != null )
				((IStateManager)this.DayStyle).TrackViewState();

			if ( nextPrevStyle != null )
				((IStateManager)this.NextPrevStyle).TrackViewState();

			if ( otherMonthDayStyle != null )
				((IStateManager)this.OtherMonthDayStyle).TrackViewState();

			if ( selectedDayStyle != null )
				((IStateManager)this.selectedDayStyle).TrackViewState();

			if ( titleStyle != null )
				((IStateManager)this.TitleStyle).TrackViewState();

			if ( todayDayStyle != null )
				((IStateManager)this.TodayDayStyle).TrackViewState();

			if ( weekendDayStyle != null )
				((IStateManager)this.WeekendDayStyle).TrackViewState();

			if ( footerStyle != null )
				((IStateManager)this.footerStyle).TrackViewState();

			if ( dropDownStyle != null )
				((IStateManager)this.dropDownStyle).TrackViewState();
		}

		#endregion
		#endregion IStateManager
	}
}
