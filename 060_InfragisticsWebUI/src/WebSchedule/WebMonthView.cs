using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web;
using System.Xml;

using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Shared.Design;
using Infragistics.WebUI.Shared.Render;
using Infragistics.WebUI.Shared.Xml;
using Infragistics.WebUI.WebSchedule.Rendering;
using Infragistics.WebUI.WebSchedule.Persistence;
using System.Web.Hosting;
using System.Xml.Xsl;
using Infragistics.WebUI.Shared.Json;
using Infragistics.WebUI.WebControls;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Displays a calendar with all the days of one month.
	/// </summary>
	[DefaultEvent("")]
	[DefaultProperty("WebScheduleInfoID")]
	[ParseChildren(true)]
	[ToolboxData("<{0}:WebMonthView runat='server'></{0}:WebMonthView>")]
	[Designer("Infragistics.WebUI.WebSchedule.Design.WebMonthViewDesigner,Midenix.WebUI.WebSchedule.v12.1.Design, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.ComponentModel.Design.IDesigner))]
	[ToolboxBitmap(typeof(Infragistics.WebUI.WebSchedule.WebMonthView), "WebMonthView.png")]
	[LicenseProvider(typeof(UltraLicenseProvider)), UltraLicense( "WebMonthView" )]
	public class WebMonthView : DayOrientedScheduleView, ISmartCallbackRender
	{
		#region Private/Internal Variables

		private DayNameFormat			defaultDayOfWeekHeaderFormat  = DayNameFormat.Short;
		private bool					defaultDayOfWeekHeadersVisible= true;
		private bool					defaultWeekNumbersVisible	  = true;
		private WeekendDisplayFormat	defaultWeekendDisplayFormat;
		private DocType					defaultDocType;

		internal string cachedFirstDayNumberFmtStr;

		internal Infragistics.WebUI.Shared.SmartDate _currentMonth = null;
		internal bool _currentMonthInitialized = false;
		internal bool _scheduleInfoInitialized = false;
		#endregion

		#region Private/Internal Fields

		private const string DefaultJavaScriptFileName  = "";
		private const string DefaultStyleSheetFileName  = "";

		private const string DayOfWeekHeaderFormatId		= "DayOfWeekHeaderFormat" ;
		private const string DayOfWeekHeadersVisibleId		= "DayOfWeekHeadersVisible" ;
		private const string WeekNumbersVisibleId  = "WeekNumbersVisible" ;
		private const string FirstVisibleDayId     = "FirstVisibleDay";
		private const string WeekendDisplayFormatId= "WeekendDisplayFormat";
		private	const string CurrentMonthId		   = "CurrentMonthId";
		private const string FirstDayHeaderFormatStringId = "FirstDayHeaderFormatString";
		private const string DocTypeId = "DocType";

		private const string MultiDayEventFromArrowCaptionId = "MDEFACDV9.2";
        private const string MultiDayEventToArrowCaptionId = "MDETACDV9.2";

		/// <summary>
		/// This is the default for AppointmentFormatString and must match its DefaultValue
		/// attribute, or the designer will persist the default.
		/// </summary>
		private const string DefaultAppointmentFormatString = "<START_DATE_TIME>&nbsp;<REMINDER_IMAGE>&nbsp;<RECURRENCE_IMAGE>&nbsp;<VARIANCE_IMAGE>&nbsp;<SUBJECT> (<LOCATION>)";

		private const string MonthStyleId					= "MonthStyle";
		private const string MonthDayOfWeekHeaderStyleId	= "MonthDayOfWeekHeaderStyle";
		private const string CompressedDayStyleId			= "CompressedDayStyle";
		private const string OtherCompressedDayStyleId		= "OtherCompressedDayStyle";
		private const string OtherMonthDayStyleId			= "OtherMonthDayStyle";
		private const string OtherMonthDayHeaderStyleId		= "OtherMonthDayHeaderStyle";
		private const string WeekNumberStyleId				= "WeekNumberStyle";
		private const string NavigationButtonNextStyleId	= "NavigationButtonNextStyle";
		private const string NavigationButtonPrevStyleId	= "NavigationButtonPrevStyle";

		internal const string ClientAttrID					= "uie";
		internal const string ClientDateID				= "date";
		internal const string ClientButtonNext						= "NEXT";
		internal const string ClientButtonPrev						= "PREV";
		internal const string ClientDay								= "DAY";
		internal const string ClientCompressedDay					= "COMPDAY";
		internal const string ClientDayHeader						= "DAYHEADER";
		internal const string ClientComprressedDayHeader			= "COMPDAYHEADER";
		internal const string ClientDayHeaders						= "DAYHEADERS";
		internal const string ApptArea								= "APPTAREA";


		private bool preRenderCalled = false;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates an instance of the control.
		/// </summary>
		public WebMonthView() : base()
		{
			base.clientScriptRegisterKey = "ig_webmonthview";
			defaultJavaScriptFileName = DefaultJavaScriptFileName;
			defaultStyleSheetFileName = DefaultStyleSheetFileName;

			styleInfoName = Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebMonthView;

			javaScriptFile = "ig_webmonthview.js";
			resourceJavaScript = "Infragistics.WebUI.WebSchedule.js.ig_webmonthview.js";


		}

		#endregion // Constructor

		#region Base Overrides

		/// <summary>
		/// Initializes styles, in case styling library is off.
		/// </summary>
		protected override void InitializeStyles( )
		{
			// These defaults are applied only in the designer when app styling is off. At run time
			// the base class handles styles.
			if ( !WebAgent.EnableAppStylingResolved && 
				WebAgent.IsDesignMode )
			{
				this.InitializeStyle( WebMonthView.MonthStyleId,				 MonthStyle );
				this.InitializeStyle( WebMonthView.MonthDayOfWeekHeaderStyleId, MonthDayOfWeekHeaderStyle );
				this.InitializeStyle( WebMonthView.WeekNumberStyleId,			WeekNumberStyle );
				this.InitializeStyle( WebMonthView.OtherMonthDayHeaderStyleId,	OtherMonthDayHeaderStyle );
				this.InitializeStyle( WebMonthView.OtherMonthDayStyleId,        OtherMonthDayStyle );
				this.InitializeStyle( WebMonthView.MonthDayOfWeekHeaderStyleId, MonthDayOfWeekHeaderStyle );

			}

				base.InitializeStyles( );
		}
		#endregion Base Overrides

		#region OnInit

		/// <summary>
		/// Event is called by the ASP.NET page framework to notify server controls that use composition-based implementation to create any child controls they contain in preparation for posting back or rendering.
		/// </summary>
		/// <param name="e">EventArgs for Init event, which is empty</param>
		protected override void OnInit(EventArgs e)
		{
			// This is true only when the runtime type is WebMonthView itself, so subclasses do not
			// get this connection handler wired up here.
			if(GetType().IsAssignableFrom(typeof(WebMonthView)))
			{
				WebScheduleInfoConnected += new WebScheduleInfoConnectedEventHandler(WebMonthView_OnWebScheduleInfoConnected);
			}
			base.OnInit(e);
		}
		#endregion // OnInit

		#region CreateSubObject

		/// <summary>
		/// Creates sub objects based on their ids.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected override IStateManager CreateSubObject( string id )
		{
			// Each id must return the same instance as its property getter, so that restored state
			// lands on the style that is rendered.
			if ( id == WebMonthView.MonthStyleId )
				return this.MonthStyle;
			if ( id == WebMonthView.MonthDayOfWeekHeaderStyleId )
				return this.MonthDayOfWeekHeaderStyle;
			if ( id == WebMonthView.OtherMonthDayStyleId )
				return this.OtherMonthDayStyle;
			if ( id == WebMonthView.OtherCompressedDayStyleId )
				return this.OtherCompressedDayStyle;
			if ( id == WebMonthView.NavigationButtonNextStyleId )
				return this.NavigationButtonNextStyle;
			if ( id == WebMonthView.NavigationButtonPrevStyleId )
				return this.NavigationButtonPrevStyle;
			if ( id == WebMonthView.CompressedDayStyleId )
				return this.CompressedDayStyle;
			if ( id == WebMonthView.OtherMonthDayHeaderStyleId )
				return this.OtherMonthDayHeaderStyle;
			if ( id == WebMonthView.WeekNumberStyleId )
				return this.WeekNumberStyle;

			return base.CreateSubObject( id );
		}

		#endregion // CreateSubObject

		#region Public Properties

		#region ControlPrefix

		protected override string ControlPrefix
		{
			get
			{
				return "igmv_";
			}
		}

		#endregion // ControlPrefix

		#region PreferredSize

		/// <summary>
		/// Returns the size of the control.
		/// </summary>
		/// <value>Returns a <see cref="System.Drawing.Size"/> object representing the planned size of the control</value>
		// Added PreferredSize property which can be overriden by the derived classes
		// to supply the initial preferred size of the control on the designer.
		//
		protected override Size PreferredSize
		{
			get
			{
				// This size is only the initial size on the design surface.
				return new Size( 500, 500 );
			}
		}

		#endregion // PreferredSize

		#region FirstDayHeaderFormatString

		/// <summary>
		/// Determines the format string that is used to display first day header used in some locales. In japanese culture first day of every month has a word "month" appended to the day number.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_FirstDayHeaderFormatString")]
		[LocalizedCategory("LC_Appearance"),
		PersistenceMode( PersistenceMode.Attribute ),
		DefaultValue("")]
		public string FirstDayHeaderFormatString
		{
			get
			{
				return (string) this.GetValue( WebMonthView.FirstDayHeaderFormatStringId, "" );
			}
			set
			{
				this.SetValue( WebMonthView.FirstDayHeaderFormatStringId, value );
			}
		}

		#endregion // FirstDayHeaderFormatString

		#region WebScheduleInfo

		/// <summary>
		/// Sets the <see cref="WebScheduleInfo"/> of the <see cref="WebSchedule"/>.
		/// </summary>
		public override WebScheduleInfo WebScheduleInfo
		{
			set
			{
				// The handler is moved from the old schedule info to the new one only after the
				// connected event has fired. This way exactly one schedule info drives the month,
				// and the month is recalculated against the new active day.
				if(_scheduleInfoInitialized == true && webScheduleInfo != null && value != null) 
				{
					this.WebScheduleInfo.InternalActiveDayChanged -= new ActiveDayChangedEventHandler(WebMonthView_OnActiveDayChanged);
					value.InternalActiveDayChanged += new ActiveDayChangedEventHandler(WebMonthView_OnActiveDayChanged);
					base.WebScheduleInfo = value;
					CalculateCurrentMonth();
				} 
				else 
				{
					// Before the connected event fires, the value is only stored, because the
					// event handler attaches the active-day listener itself.
					base.WebScheduleInfo = value;
				}
			}
		}

		#endregion // WebScheduleInfo

		#region StyleSheetFileName

		/// <summary>
		/// Determines the URL of the cascading stylesheet (CSS).
		/// </summary>
		[DefaultValue("")]
		public override string StyleSheetFileName
		{
			get
			{

				string textFileName = base.StyleSheetFileName;

				// 6/22/05 BR04632
				// If null, return an empty string.
				//
				if ( null == textFileName )
					textFileName = string.Empty;

				return textFileName;
			}
			set
			{
				base.StyleSheetFileName = value;
			}
		}

		#endregion // StyleSheetFileName

		#region JavaScriptFileName

		/// <summary>
		/// Determines the URL of the JavaScriptFile.
		/// </summary>
		[DefaultValue("")]
		public override string JavaScriptFileName
		{
			get
			{
				string textFileName = base.JavaScriptFileName;
				return textFileName;
			}
			set
			{
				base.JavaScriptFileName = value;
			}
		}

		#endregion // JavaScriptFileName

		#region OnRaiseCallbackEvent

		// 4/4/05 - Single WebScheduleInfo Object
		//
		/// <summary>
		/// Event is called when postback occurs.
		/// </summary>
		/// <param name="eventArgument">String value sent with client postback.</param>
		protected override void OnRaisePostBackEvent( string eventArgument )
		{
			base.OnRaisePostBackEvent( eventArgument );
		}
		#endregion // OnRaiseCallbackEvent

		#region OnLoadPostControlState

		/// <summary>
		/// Event is caused when the ControlState is loaded from the client.
		/// </summary>
		/// <param name="xmlNode">Xml node containing the current state</param>
		/// <param name="targetObject">Object that is being loaded</param>
		/// <param name="eventList">List of events that occur during load</param>
		protected override void OnLoadPostControlState(XmlNode xmlNode, object targetObject, ArrayList eventList)
		{
			if("ControlState".Equals(xmlNode.Name))
			{
				if(xmlNode.Attributes["CurrentMonth"] != null)
				{
					XmlAttribute attribute = xmlNode.Attributes["CurrentMonth"];
					string encodedCurrentMonth = System.Web.HttpUtility.UrlDecode(attribute.Value, System.Text.Encoding.UTF7);
					string decodedCurrentMonth = encodedCurrentMonth;
					// The same three-part ':' format is used by the callback path in Render.
					// int.Parse throws if any part is missing or not a number.
					string[] currentMonthProps = decodedCurrentMonth.Split(':');
					_currentMonth = new SmartDate(int.Parse(currentMonthProps[0]), int.Parse(currentMonthProps[1]), int.Parse(currentMonthProps[2]));
					// This flag tells CalculateCurrentMonth that a client-supplied month exists,
					// so the early return on postback does not apply.
					_currentMonthInitialized = true;
				}

			}
		}
		#endregion // OnLoadPostControlState

		#region CreateRenderer

		/// <summary>
		/// Event is called when the renderer needs to be initialized.
		/// </summary>
		/// <returns>An instance of the Webcalendar WebMonthview renderer</returns>
		protected override Infragistics.WebUI.WebControls.SmartRenderer CreateRenderer()
		{
			return new WebMonthViewRenderer( this , WebAgent);
		}
		#endregion // CreateRenderer

		#region OnPreRender

		/// <summary>
		/// Handles the PreRender event.
		/// </summary>
		/// <param name="e">EventArgs for the PreRender event.</param>
		protected override void OnPreRender( EventArgs e )
		{
			// The call to webscheduleInfo in the property throws an error in the
			// designer because webScheduleInfo is null when the property is called.
			// It needs to be checked anyway since it's not part of the designer.
			if (!IsDesignMode)
			{
				// Assigning the property to itself runs the setter, which rewires the active-day
				// handler and recalculates the current month before rendering.
				this.WebScheduleInfo = this.WebScheduleInfo;
			}
			// The counter is increased before the callback check, so it also counts on callbacks.
			if ( this.WebScheduleInfo != null )
				this.WebScheduleInfo._scriptManagerCountrolCount ++;

			this.preRenderCalled  = true;

			// On a callback the base pre-render is skipped, and the HTML comes from
			// Render(Hashtable) instead.
			if ( this.WebScheduleInfo != null && this.WebScheduleInfo.IsCallBack)
				return;
			
			base.OnPreRender( e );
		}
		#endregion //OnPreRender

		#region RenderContents

		/// <summary>
		/// Renders the control contents based on the specified HTML writer.
		/// </summary>
		/// <param name="writer">HTML writer</param>
		protected override void RenderContents( System.Web.UI.HtmlTextWriter writer )
		{
			this.EnsureRenderer();

			if ( this.renderer != null )
			{
				if (this.IsDesignMode)
				{
					// We want to see something even if we haven't rendered yet
					if (!this.preRenderCalled)
						OnPreRender( EventArgs.Empty );

					renderer.RenderContents(writer);
				}
				else
				{
					renderer.RenderContents( writer );

					// Have the WebScheduleInfo control possess the script
					// and the writer and actually render it when necessary instead
					// of outputting it inline.
					this.WebScheduleInfo.RegisterScriptBlock( 
						this.renderer.RenderControlScript("WebMonthView").ToString( ), false, writer );
					this.renderer.RenderPostDataField( writer );

				}
			}
		}
		#endregion // RenderContents

		#region DayOfWeekHeaderFormat

		/// <summary>
		/// Determines the format for the day-of-week headers.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_DayOfWeekHeaderFormat")]
		[LocalizedCategory("LC_Appearance"),
		PersistenceMode( PersistenceMode.Attribute ),
		DefaultValue( DayNameFormat.Short )]
		public DayNameFormat DayOfWeekHeaderFormat
		{
			get
			{
				return (DayNameFormat)base.GetValue(DayOfWeekHeaderFormatId, this.defaultDayOfWeekHeaderFormat );
			}
			set
			{
				this.SetValue( WebMonthView.DayOfWeekHeaderFormatId, value );
			}
		}
		#endregion // DayOfWeekHeaderFormat

		#region DayOfWeekHeadersVisible

		/// <summary>
		/// Determines whether or not day-of-week headers are displayed.
		/// </summary>
		[PersistenceMode( PersistenceMode.Attribute ),
		LocalizedDescription("LD_WebMonthView_P_DayOfWeekHeadersVisible")]
		[LocalizedCategory("LC_Appearance"),
		DefaultValue( true )]
		public bool DayOfWeekHeadersVisible
		{
			get
			{
				return (bool)this.GetValue(DayOfWeekHeadersVisibleId, this.defaultDayOfWeekHeadersVisible );
			}
			set
			{
				this.SetValue( WebMonthView.DayOfWeekHeadersVisibleId, value );
			}
		}
		#endregion // DayOfWeekHeadersVisible

		#region WeekNumbersVisible

		/// <summary>
		/// Determines whether or not week numbers will be displayed.
		/// </summary>
		[PersistenceMode( PersistenceMode.Attribute ),
		LocalizedDescription("LD_WebMonthView_P_WeekNumbersVisible")]
		[LocalizedCategory("LC_Appearance"),
		DefaultValue( true )]
		public bool WeekNumbersVisible
		{
			get
			{
				return (bool)this.GetValue(WeekNumbersVisibleId, this.defaultWeekNumbersVisible );
			}
			set
			{
				this.SetValue( WebMonthView.WeekNumbersVisibleId, value );
			}
		}
		#endregion // WeekNumbersVisible

		#region FirstVisibleDay

		internal SmartDate FirstVisibleDay
		{
			get
			{
				// A stored empty date means no value was set, so the first day is worked out from
				// the current month each time it is read.
				SmartDate dateVal = (SmartDate)this.GetValue( WebMonthView.FirstVisibleDayId, SmartDate.Empty );
				if ( dateVal == SmartDate.Empty )
				{
					dateVal = CalculateFirstVisibleDay( this.CurrentMonth );
				}

				return dateVal;
			}
			set
			{
				this.SetValue( WebMonthView.FirstVisibleDayId, value );
			}
		}
		#endregion // FirstVisibleDay

		#region CalculateFirstVisibleDay
		/// <summary>
		/// Calculates the date of the first visible day in the month calendar for the specified date
		/// </summary>
		/// <param name="date">Date to calculate the first visible day for.</param>
		/// <returns></returns>
		internal SmartDate CalculateFirstVisibleDay( SmartDate date )
		{
			// The month is first moved to day 1 and then 10 days back, so the forward search
			// below, which takes at most 6 steps, always stops 4 to 10 days before the 1st. Some
			// days of the previous month are therefore always on screen. For example, if the 1st
			// is a Wednesday and weeks start on Monday, 10 days back is a Sunday, one step forward
			// is a Monday, and the grid starts 9 days before the 1st.
			SmartDate d = new SmartDate( );
			d.Value = date.Value;
			d.Day = 1;
			d = d.AddDays( -10 );
			DayOfWeek firstDayofWeek = this.WebScheduleInfo.FirstDayOfWeekResolved;
			// When weekends are compressed into one column and weeks would start on Sunday, the grid
			// starts on Monday instead. Keep this in step with the renderer's column layout.
			if ( DayOfWeek.Sunday == firstDayofWeek &&
				this.WeekendDisplayFormat == WeekendDisplayFormat.Compressed )
				firstDayofWeek = DayOfWeek.Monday;

			// This loop always ends within 7 steps, because every day of the week comes up once in
			// any 7 days in a row.
			while ( d.DayOfWeek != firstDayofWeek )
				d = d.AddDays( 1 );

			return d;
		}
		#endregion // CalculateFirstVisibleDay
		#region CurrentMonth

		/// <summary>
		/// Returns the this.WebScheduleInfo.ActiveDayUtc converted to time zone time.
		/// </summary>
		internal SmartDate CurrentMonth
		{
			get
			{
				// The current month is filled lazily from the active day in the schedule's time
				// zone and kept until it is replaced.
				if(_currentMonth == null)
				{
					_currentMonth = this.WebScheduleInfo.ConvertUtcToTimeZoneTime(this.WebScheduleInfo.ActiveDayUtc);
				}
				return _currentMonth;
			}
			set
			{
				_currentMonth = value;
			}
		}
		#endregion // CurrentMonth

		#region WeekendDisplayFormat

		//
		// Made weekend display format part of persistent info. This structure is necessary
		// because we show prev and next months in the calendar and we need to know if there
		// are sat, sun columns in those calendars so we can render additional months before
		// and after.
		// 
		/// <summary>
		/// Determines how the weekend days will be displayed.
		/// </summary>
		[DefaultValue( WeekendDisplayFormat.Compressed )]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebMonthView_P_WeekendDisplayFormat")]
		[PersistenceMode( PersistenceMode.Attribute )]
		public WeekendDisplayFormat WeekendDisplayFormat
		{
			get
			{
				return (WeekendDisplayFormat)this.GetValue(WeekendDisplayFormatId, this.defaultWeekendDisplayFormat );
			}
			set
			{
				this.SetValue( WebMonthView.WeekendDisplayFormatId, value );
			}
		}
		#endregion // WeekendDisplayFormat

		#region AppointmentFormatString

		/// <summary>
		/// Gets or sets the format used to render appointments. You can include different placeholders in
		/// the format string which get evaluated against the properties of the appointment object
		/// and are replaced with the appropriate values.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleView_P_AppointmentFormatString")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue( DefaultAppointmentFormatString )]
		public string AppointmentFormatString
		{
			get
			{
				return (string)this.GetValue(AppointmentFormatStringId, DefaultAppointmentFormatString );
			}
			set
			{
				this.SetValue( WebMonthView.AppointmentFormatStringId, value );
			}
		}

		#endregion // AppointmentFormatString

		#region AppointmentTooltipFormatString

		/// <summary>
		/// Gets or sets the format string used to generate the tooltip for an appointment.
		/// You can include different placeholders in
		/// the format string which get evaluated against the properties of the appointment object
		/// and are replaced with the appropriate values.
		/// </summary>
		[DefaultValue("<START_DATE_TIME> - <END_DATE_TIME><NEW_LINE><SUBJECT><NEW_LINE>(<LOCATION>)")]
		[LocalizedDescription("LC_WebScheduleView_P_AppointmentTooltipFormatString")]
		[LocalizedCategory("LC_Behavior")]
		public string AppointmentTooltipFormatString
		{
			get
			{
				return (string)this.GetValue(AppointmentTooltipFormatStringId, DefaultAppointmentTooltipFormatString );
			}
			set
			{
				this.SetValue( WebMonthView.AppointmentTooltipFormatStringId, value );
			}
		}

		#endregion // AppointmentTooltipFormatString

		#region DocType
		//
		// Moved DocType in to this class from DayOrientedScheduleView. It's relevant to the calendar.
		// 
		/// <summary>
		/// Gets or sets the document type used to render the schedule control.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleView_P_DocType")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue( DocType.NotSet )]
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Never	 )]
		public DocType DocType
		{
			get
			{
				return (DocType)this.GetValue(DocTypeId, this.defaultDocType );
			}
			set
			{
				this.SetValue( WebMonthView.DocTypeId, value );
			}
		}
		#endregion // DocType

		#region MultiDayEventFromArrowCaption

		/// <summary>
		/// Gets or sets the caption of the arrow shown when a multi-day event started on an earlier day.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_MultiDayEventFromArrowCaption")]
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[EditorBrowsable( EditorBrowsableState.Always )]		
		public string MultiDayEventFromArrowCaption
		{
			get
			{
				return (string)this.GetValue( WebMonthView.MultiDayEventFromArrowCaptionId, "" );
			}
			set
			{
				this.SetValue( WebMonthView.MultiDayEventFromArrowCaptionId, value );
			}
		}

		#endregion // MultiDayEventFromArrowCaption

		#region MultiDayEventToArrowCaption

		/// <summary>
		/// Gets or sets the caption of the arrow shown when a multi-day event continues on a later day.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_MultiDayEventToArrowCaption")]
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[EditorBrowsable( EditorBrowsableState.Always )]		
		public string MultiDayEventToArrowCaption
		{
			get
			{
				return (string)this.GetValue( WebMonthView.MultiDayEventToArrowCaptionId, "" );
			}
			set
			{
				this.SetValue( WebMonthView.MultiDayEventToArrowCaptionId, value );
			}
		}

		#endregion // MultiDayEventToArrowCaption

		#region ResolveDocType
		/// <summary>
		/// Returns the resolved value for the DocType property.
		/// </summary>
		/// <returns>the value for the DocType property</returns>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public DocType ResolveDocType()
		{
			DocType docType = this.DocType;
			// NotSet is treated as XHTML, which picks the XHTML element tree in Render.
			if( docType == DocType.NotSet )
				docType = DocType.XHTML;

			return docType;
		}
		#endregion // ResolveDocType

		#region MonthStyle

		/// <summary>
		/// Holds the style for the month.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_MonthStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Style MonthStyle
		{
			get
			{
				// Created lazily and stored as a sub object, so state tracking and the
				// ShouldSerialize check see the same instance.
				Style style = base.GetSubObject( WebMonthView.MonthStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );

					this.InitializeStyle( WebMonthView.MonthStyleId, style );

					base.SetSubObject( WebMonthView.MonthStyleId, style );
				}

				return style;
			}
		}

		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeMonthStyle( )
		{
			// The style is persisted only when a style object exists and holds data, so an
			// untouched style adds nothing to the markup.
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( MonthStyleId ) as Style );
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetMonthStyle( )
		{
			Style style = base.GetSubObject( MonthStyleId ) as Style;

			// Reset does nothing when the style was never created, and no empty style is created
			// just to clear it.
			if ( null != style )
			{
				style.Reset( );
				
				this.UpdateDesigner( WebMonthView.MonthStyleId );
			}
		}
		#endregion // MonthStyle

		#region MonthDayOfWeekHeaderStyle

		/// <summary>
		/// Holds the style for the day-of-week header.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_MonthDayOfWeekHeaderStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Style MonthDayOfWeekHeaderStyle
		{
			get
			{
				Style style = base.GetSubObject( WebMonthView.MonthDayOfWeekHeaderStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );

					this.InitializeStyle( WebMonthView.MonthDayOfWeekHeaderStyleId, style );

					base.SetSubObject( WebMonthView.MonthDayOfWeekHeaderStyleId, style );
				}

				return style;
			}
		}

		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeMonthDayOfWeekHeaderStyle( )
		{
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( MonthDayOfWeekHeaderStyleId ) as Style );
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetMonthDayOfWeekHeaderStyle( )
		{
			Style style = base.GetSubObject( MonthDayOfWeekHeaderStyleId ) as Style;

			if ( null != style )
			{
				style.Reset( );
				
				this.UpdateDesigner( WebMonthView.MonthDayOfWeekHeaderStyleId );
			}
		}
		#endregion // MonthDayOfWeekHeaderStyle

		#region OtherMonthDayStyle

		/// <summary>
		/// Controls the style of the month days.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_OtherMonthDayStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Style OtherMonthDayStyle
		{
			get
			{
				Style style = base.GetSubObject( WebMonthView.OtherMonthDayStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );

					this.InitializeStyle( WebMonthView.OtherMonthDayStyleId, style );

					base.SetSubObject( WebMonthView.OtherMonthDayStyleId, style );
				}

				return style;
			}
		}

		#endregion // OtherMonthDayStyle

		#region CompressedDayStyle

		/// <summary>
		/// Holds the style for the compressed day.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_CompressedDayStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Style CompressedDayStyle
		{
			get
			{
				Style style = base.GetSubObject( WebMonthView.CompressedDayStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );

					this.InitializeStyle( WebMonthView.CompressedDayStyleId, style );

					base.SetSubObject( WebMonthView.CompressedDayStyleId, style );
				}

				return style;
			}
		}

		#endregion // CompressedDayStyle

		#region NavigationButtonNextStyle

		/// <summary>
		/// Determines the style of the navigation button.
		/// </summary>
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public Style NavigationButtonNextStyle
		{
			get
			{
				Style style = base.GetSubObject( WebMonthView.NavigationButtonNextStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );
					this.InitializeStyle( WebMonthView.NavigationButtonNextStyleId, style );

					base.SetSubObject( WebMonthView.NavigationButtonNextStyleId, style );
				}

				return style;
			}
		}

		#endregion // NavigationButtonNextStyle

		#region NavigationButtonPrevStyle

		/// <summary>
		/// Determines the style of the navigation button.
		/// </summary>
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public Style NavigationButtonPrevStyle
		{
			get
			{
				Style style = base.GetSubObject( WebMonthView.NavigationButtonPrevStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );
					this.InitializeStyle( WebMonthView.NavigationButtonPrevStyleId, style );

					base.SetSubObject( WebMonthView.NavigationButtonPrevStyleId, style );
				}

				return style;
			}
		}

		#endregion // NavigationButtonPrevStyle

		#region ShouldSerialize/ResetNavigationButtonNextStyle/NavigationButtonPrevStyle

		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeNavigationButtonNextStyle( )
		{
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( NavigationButtonNextStyleId ) as Style );
		}

		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeNavigationButtonPrevStyle( )
		{
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( NavigationButtonPrevStyleId ) as Style );
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetNavigationButtonNextStyle( )
		{
			Style style = base.GetSubObject( NavigationButtonNextStyleId ) as Style;

			if ( null != style )
			{
				style.Reset( );

				this.UpdateDesigner( WebMonthView.NavigationButtonNextStyleId );
			}
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetNavigationButtonPrevStyle( )
		{
			Style style = base.GetSubObject( NavigationButtonPrevStyleId ) as Style;

			if ( null != style )
			{
				style.Reset( );

				this.UpdateDesigner( WebMonthView.NavigationButtonPrevStyleId );
			}
		}

		#endregion // ShouldSerialize/ResetNavigationButtonNextStyle/NavigationButtonPrevStyle

		#region OtherCompressedDayStyle

		/// <summary>
		/// Controls the style of the compressed day.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_OtherCompressedDayStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Style OtherCompressedDayStyle
		{
			get
			{
				Style style = base.GetSubObject( WebMonthView.OtherCompressedDayStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );

					this.InitializeStyle( WebMonthView.OtherCompressedDayStyleId, style );

					base.SetSubObject( WebMonthView.OtherCompressedDayStyleId, style );
				}

				return style;
			}
		}
		#endregion // OtherCompressedDayStyle

		#region ShouldSerializeOtherMonthDayStyle/CompressedDayStyle/OtherCompressedDayStyle

		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeOtherMonthDayStyle( )
		{
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( OtherMonthDayStyleId ) as Style );
		}


		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeOtherCompressedDayStyle( )
		{
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( OtherCompressedDayStyleId ) as Style );
		}

		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeCompressedDayStyle( )
		{
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( CompressedDayStyleId ) as Style );
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetOtherCompressedDayStyle( )
		{
			Style style = base.GetSubObject( OtherCompressedDayStyleId ) as Style;

			if ( null != style )
			{
				style.Reset( );
				
				this.UpdateDesigner( WebMonthView.OtherCompressedDayStyleId );
			}
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetCompressedDayStyle( )
		{
			Style style = base.GetSubObject( CompressedDayStyleId ) as Style;

			if ( null != style )
			{
				style.Reset( );
				
				this.UpdateDesigner( WebMonthView.CompressedDayStyleId );
			}
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetOtherMonthDayStyle( )
		{
			Style style = base.GetSubObject( OtherMonthDayStyleId ) as Style;

			if ( null != style )
			{
				style.Reset( );
				
				this.UpdateDesigner( WebMonthView.OtherMonthDayStyleId );
			}
		}
		#endregion // ShouldSerializeOtherMonthDayStyle/CompressedDayStyle/OtherCompressedDayStyle

		#region OtherMonthDayHeaderStyle

		/// <summary>
		/// Controls the style of the month day headers.
		/// </summary>
		[LocalizedDescription("LD_WebMonthView_P_OtherMonthDayHeaderStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Style OtherMonthDayHeaderStyle
		{
			get
			{
				Style style = base.GetSubObject( WebMonthView.OtherMonthDayHeaderStyleId ) as Style;

				if ( null == style )
				{
					style = new Style( );

					this.InitializeStyle( WebMonthView.OtherMonthDayHeaderStyleId, style );

					base.SetSubObject( WebMonthView.OtherMonthDayHeaderStyleId, style );
				}

				return style;
			}
		}

		/// <summary>
		/// Returns true if the style should be serialized.
		/// </summary>
		/// <remarks>
		/// This is used during serialization to determine 
		/// whether or not the style should be stored.
		/// </remarks>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected bool ShouldSerializeOtherMonthDayHeaderStyle( )
		{
			return Infragistics.WebUI.Shared.Style.HasData( base.GetSubObject( OtherMonthDayHeaderStyleId ) as Style );
		}

		/// <summary>
		/// Resets the style to its default values.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public void ResetOtherMonthDayHeaderStyle( )
		{
			Style style = base.GetSubObject( OtherMonthDayHeaderStyleId ) as Style;

			if ( null != style )
			{
				style.Reset( );
				
				this.UpdateDesigner( WebMonthView.OtherMonthDayHeaderStyleId );
			}
		}
		#endregion // OtherMonthDayHeaderStyle

        #region WeekNumberStyle
        /// <summary>
        /// Controls the style of the week numbers.
        /// </summary>
        [LocalizedDescription("LD_WebMonthView_P_WeekNumberStyle")]
        [LocalizedCategory("LC_Appearance")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Style WeekNumberStyle
        {
            get
            {
                Style style = base.GetSubObject(WeekNumberStyleId) as Style;
                if (style == null)
                {
                    style = new Style();

                    this.InitializeStyle(WeekNumberStyleId, style);

                    base.SetSubObject(WeekNumberStyleId, style);
                }

                return style;
            }
        }

        /// <summary>
        /// Returns true if the style should be serialized.
        /// </summary>
        /// <remarks>
        /// This is used during serialization to determine 
        /// whether or not the style should be stored.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeWeekNumberStyle()
        {
            return Infragistics.WebUI.Shared.Style.HasData(base.GetSubObject(WeekNumberStyleId) as Style);
        }

        /// <summary>
        /// Resets the style to its default values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetWeekNumberStyle()
        {
            Style style = base.GetSubObject(WeekNumberStyleId) as Style;

            if (style != null)
            {
                style.Reset();

                this.UpdateDesigner(WebMonthView.WeekNumberStyleId);
            }
        }
        #endregion//WeekNumberStyle

        #region ClientEvents

        /// <summary>
        /// Specify a collection of JavaScript functions that will represent the client event listeners for the WebMonthView.
        /// </summary>
        [LocalizedDescription("LD_WebMonthView_P_ClientEvents")]
        [LocalizedCategory("LC_Behavior")]
        [PersistenceMode( PersistenceMode.InnerProperty ),
        TypeConverter(typeof(ExpandableObjectConverter))]
        public WebMonthViewClientEvents ClientEvents
        {
            get
            {
                WebMonthViewClientEvents events = base.GetSubObject( "ClientEvents" ) as WebMonthViewClientEvents;

                if ( null == events )
                {
                    // The new object takes the current tracking state, so changes made after load
                    // are saved into view state.
                    events = new WebMonthViewClientEvents( this, base.IsTrackingViewState );
                    base.SetSubObject( "ClientEvents", events );
                }

                return events;
            }
        }
        #endregion // ClientEvents
		#endregion // Public Properties

		#region GetVisibleMonth

		private int GetVisibleMonth() 
		{
			SmartDate firstVisibleDay = FirstVisibleDay;
			// The result always lies in 1..12. For example, a first visible day in month 11 gives
			// (12 % 12) + 1 = 1, and month 12 gives 2.
			return (firstVisibleDay.Month + 1) % 12 + 1;
		}

		#endregion // GetVisibleMonth

		#region SetFrameInterval

		/// <summary>
		/// Function called with WebScheduleInfo calculatin it's frame interval.
		/// It figures out, what is the first and last day in the calendar for the specified date.
		/// </summary>
		protected override bool SetFrameInterval(FrameInterval frameInterval)  
		{
			// The loaded interval starts two weeks before the first grid cell and ends 42 days
			// after it, one day past the 6 x 7 grid. For example, a grid starting on the 25th
			// loads appointments from the 11th through 42 days after the 25th.
			frameInterval.StartDate = FirstVisibleDay.AddDays(-14);
			frameInterval.EndDate = FirstVisibleDay.AddDays(42);
			return true;
		}

		#endregion // SetFrameInterval

		#region CalculateCurrentMonth

		private void CalculateCurrentMonth() 
		{
			if(this.WebScheduleInfo == null)
			{
				_currentMonth.Value = this.WebScheduleInfo.ActiveDayUtc.Value;
				_currentMonth.Day = 1;
			}
			// On a postback, the month is not recalculated until the schedule info is initialized
			// or a month has been restored from control state. Otherwise the month the client sent
			// back would be replaced by a default.
			if(this.WebScheduleInfo._webScheduleInitialized == false && Page.IsPostBack == true && Page.IsPostBack == true && _currentMonthInitialized == false)
				return;
			// When no month is known yet, the view falls back to today in the schedule's time
			// zone.
			if(_currentMonth == null)
				_currentMonth = this.WebScheduleInfo.ConvertUtcToTimeZoneTime(this.WebScheduleInfo.UtcToday);
			DateTime currAdj = this.WebScheduleInfo.ConvertUtcToTimeZoneTime(this.WebScheduleInfo.ActiveDayUtc).Value;



			// The grid covers 42 days from its first cell, so the last cell is that day plus 41.
			DateTime firstDate = CalculateFirstVisibleDay(_currentMonth).Value;
			DateTime lastDate = firstDate.AddDays(41);

            // The view only jumps to the active day's month when the active day falls outside the
            // grid now shown. Clicking a leading or trailing day from a neighbouring month
            // therefore leaves the visible month as it is.
            if( currAdj.Date < firstDate.Date || currAdj.Date > lastDate.Date ) 
			{
                // Day 1 is set after the value, so the stored month always points at the first of
                // the active day's month.
                _currentMonth.Value = currAdj;
                _currentMonth.Day   = 1;
            }

		}

		#endregion // CalculateCurrentMonth

		#region IsAlternateMonth

		[EditorBrowsable( EditorBrowsableState.Never )]
		internal bool IsAlternateMonth(int month)
		{
			// This always returns false, so no month is treated as alternate.
			return false;
		}

		#endregion // IsAlternateMonth 

		#region WebMonthView_OnWebScheduleInfoConnected, WebMonthView_OnActiveDayChanged

		private void WebMonthView_OnWebScheduleInfoConnected(object sender, WebScheduleInfoConnectedEventArgs e)
		{
			// Setting this flag lets later WebScheduleInfo assignments rewire the active-day
			// handler instead of only storing the value.
			_scheduleInfoInitialized = true;
			// Added InternalActiveDayChanged event to WebScheduleInfo so we don't have to
			// use ActiveDayChanged event which caused an infinite loop.
			//
			
			this.WebScheduleInfo.InternalActiveDayChanged += new ActiveDayChangedEventHandler(WebMonthView_OnActiveDayChanged);
		}

		private void WebMonthView_OnActiveDayChanged(object sender, ActiveDayChangedEventArgs e)
		{
			// This runs on every internal active-day change. The public event is not used, so
			// recalculating the month does not raise it again.
			CalculateCurrentMonth();
		}

		#endregion

		#region GetResourceCss

		/// <summary>
		/// Returns the resource css.
		/// </summary>
		/// <param name="cssStyleSheetName">Name of the css.</param>
		/// <returns></returns>
		protected override string GetResourceCss(string cssStyleSheetName)
		{
			// An empty name or the default resource name maps to the built-in stylesheet. Any
			// other name yields null.
			if ( cssStyleSheetName.Length <= 0 || 
				"Infragistics.WebUI.WebSchedule.ResCss.Default.ig_webmonthview.css".Equals( cssStyleSheetName ) )
				return "Infragistics.WebUI.WebSchedule.ResCss.Default.ig_webmonthview.css";

			return null;
		}

		#endregion // GetResourceCss

		#region GetControlType

		/// <summary>
		/// Returns the type of the control. Used by Styling Library to get the right style info.
		/// </summary>
		/// <returns>The type of the control</returns>
		public override Type GetControlType()
		{
			// The exact type is returned even for subclasses, so they get the WebMonthView style
			// info.
			return typeof(WebMonthView);
		}

		#endregion // GetControlType

		#region Render

		/// <summary>
		/// Renders the control based on the context.
		/// </summary>
        /// <param name="context">A hashtable that contains the state data of the control.</param>
		/// <returns>A StringWriter that contains the updated HTML.</returns>
		public StringWriter Render(Hashtable context)
        {
			string operation = (string)context["operation"];
            StringWriter sw = new StringWriter();
            string requestType = (string)context["requestType"];
			// A styles request returns the style array whatever the operation is.
			if(requestType == "styles")
			{
				return SmartCallback.GetStylesArray(this, this.WebAgent);
			}
            // Any operation not listed here returns an empty writer.
            switch(operation)
            {                 
                case "Navigate":
                case "ActiveDaySync":
                case "ActivityUpdate":
                case "SetActiveResource":
                    if(requestType == "html")
                    {
						if(context["CurrentMonth"] != null) 
						{
							string encodedCurrentMonth = (string)context["CurrentMonth"];
							string decodedCurrentMonth = encodedCurrentMonth;
							// The client sends the month as three integers joined by ':' and
							// passed in order to the SmartDate constructor. Fewer than three
							// parts, or text that is not a number, makes parsing throw.
							string[] currentMonthProps = decodedCurrentMonth.Split(':');
							SmartDate currentMonthStoreValue = new SmartDate(int.Parse(currentMonthProps[0]), int.Parse(currentMonthProps[1]), int.Parse(currentMonthProps[2]));
							// The month sent by the client is only accepted when its days 2 to 40
							// lie inside the interval already loaded. This keeps the rendered grid
							// from showing days whose appointments were not fetched. Otherwise the
							// month stays as it was calculated.
							if(currentMonthStoreValue.AddDays(2) > this.webScheduleInfo.FrameInterval.StartDate 
								&& currentMonthStoreValue.AddDays(40) < this.webScheduleInfo.FrameInterval.EndDate)
								CurrentMonth = currentMonthStoreValue;
						}
                        HtmlTextWriter writer = new HtmlTextWriter(sw);
            		    this.EnsureRenderer();
						this.SetupFixedImageNames( ); 

                        WebMonthViewRenderer renderer = (WebMonthViewRenderer)this.renderer;
						
						// must happen every callback...
						renderer.initStyles(this.WebAgent);

						// HTML and XHTML use different element trees. Any other doc type writes
						// nothing here, but ResolveDocType never returns NotSet.
						if(ResolveDocType() == DocType.HTML)
						{
							Infragistics.WebUI.Shared.Render.IUIHierarchyNode node = null;

							MonthRenderContext rcC = new MonthRenderContext(this, this.WebScheduleInfo, renderer, renderer.styleContext);
							MonthFrameUIElement elemC = new MonthFrameUIElement(rcC, FirstVisibleDay, out node);
							elemC.Render(writer);
						}
						else if(ResolveDocType() == DocType.XHTML)
						{
							MonthRenderContext rcC = new MonthRenderContext(this, this.WebScheduleInfo, renderer, renderer.styleContext);
							WebMonthViewFrame monthFrame = new WebMonthViewFrame(rcC, null);
							monthFrame.Render(writer);
						}

                    }
                    else if(requestType == "json")
                    {
                        this.EnsureRenderer();
                        sw.Write(((WebMonthViewRenderer)this.renderer).GetControlProps());
                    }
                    break;
            }
            return sw;
        }
		#endregion // end Render
	}

}
