namespace Infragistics.WebUI.WebSchedule
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.IO;
	using System.Xml.Serialization;
	using System.ComponentModel.Design;
	using System.Collections;
	using System.Design;
	using Infragistics.WebUI.Shared;
    using System.Xml;
	using Style = Infragistics.WebUI.Shared.Style;


    /// <summary>
    /// UltraWebSchedule - WebDayView 
    /// </summary>
	/// <seealso cref="WebDayView"/>  
	/// <seealso cref="WebScheduleViewBase"/>  
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[UltraLicense("WebDayView")]	
	[ToolboxData("<{0}:WebDayView runat=server></{0}:WebDayView>")]
	[DefaultEvent("")]
    [ParseChildren(true)]
    [ToolboxBitmap(typeof(WebDayView), "WebDayView.png")]
    [Designer("Infragistics.WebUI.WebSchedule.Design.WebDayViewDesigner,Midenix.WebUI.WebSchedule.v12.1.Design, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
	[DefaultProperty("WebScheduleInfoID")]

	public class WebDayView : WebScheduleViewBase, ISmartCallbackRender
	{
		/// <summary>
		/// The default file name (ig_webdayview.js) of the JavaScript file being used by WebDayView control. 
		/// </summary>
		private const string DefaultJavaScriptFileName = "";

		/// <summary>
		/// The default file name (ig_WebDayView.css) of the StyleSheet file being used by WebDayView control. 
		/// </summary>
		private const string DefaultStyleSheetFileName = "";

		#region Constants

		#region Xml Attributes

		/// <summary>
		/// The string id of the 'TimeSlotInterval' property used during loading from xml.
		/// </summary>
		private const string TimeSlotIntervalId				= "TimeSlotInterval";
		/// <summary>
		/// The string id of the 'DayHeaderFormatString' property used during loading from xml.
		/// </summary>
		private const string DayHeaderFormatStringId		= "DayHeaderFormatString";
		/// <summary>
		/// The string id of the 'CaptionHeaderText' property used during loading from xml.
		/// </summary>
		private const string CaptionHeaderTextId			= "CaptionHeaderText";
		/// <summary>
		/// The string id of the 'VisibleDays' property used during loading from xml.
		/// </summary>
		private const string VisibleDaysId					= "VisibleDays";
		/// <summary>
		/// The string id of the 'ActivityWidthMinimum' property used during loading from xml.
		/// </summary>
		private const string ActivityWidthMinimumId			= "ActivityWidthMinimum";
		/// <summary>
		/// The string id of the 'ActivityHeightMinimum' property used during loading from xml.
		/// </summary>
		private const string ActivityHeightMinimumId		= "ActivityHeightMinimum";
		/// <summary>
		/// The string id of the 'TimeSlotLabelType' property used during loading from xml.
		/// </summary>
		private const string TimeSlotLabelTypeId			= "TimeSlotLabelType";
		/// <summary>
		/// The string id of the 'EnableInPlaceActivityEditing' property used during loading from xml.
		/// </summary>
		private const string EnableInPlaceActivityEditingId	= "EnableInPlaceActivityEditing";
		/// <summary>
		/// The string id of the 'EnableActivityResizing' property used during loading from xml.
		/// </summary>
		private const string EnableActivityResizingId		= "EnableActivityResizing";
		/// <summary>
		/// The string id of the 'EnableActivityMoving' property used during loading from xml.
		/// </summary>
		private const string EnableActivityMovingId			= "EnableActivityMoving";
		/// <summary>
		/// The string id of the 'TimeSlotLabelAreaVisible' property used during loading from xml.
		/// </summary>
		private const string TimeSlotLabelAreaVisibleId		= "TimeSlotLabelAreaVisible";
		/// <summary>
		/// The string id of the 'ScrollPosition' property used during loading from xml.
		/// </summary>
		private const string ScrollPositionId				= "ScrollPosition";
		/// <summary>
		/// The string id of the 'TimeDisplayFormat' property used during loading from xml.
		/// </summary>
		private const string TimeDisplayFormatId = "TimeDisplayFormat";

        /// <summary>
        /// These ids are the keys under which the properties are stored and loaded from xml. They
        /// must stay unchanged for saved values to load.
        /// </summary>
        private const string EnableMultiResourceCaptionId = "EMRCDV9.2";
		private const string MultiDayEventFromArrowCaptionId = "MDEFACDV9.2";
		private const string MultiDayEventToArrowCaptionId = "MDETACDV9.2";



		#endregion //Xml Attributes


		#region Default Property Values

		/// <summary>
		/// The default value of the 'TimeSlotInterval' property. Based on 30 minutes.
		/// </summary>		
		private const TimeSlotInterval DefaultTimeSlotInterval = TimeSlotInterval.ThirtyMinutes;
		
		/// <summary>
		/// The default value of the 'DayHeaderFormatString' property.
		/// </summary>		
		private const string DefaultDayHeaderFormatString			= "";
		
		/// <summary>
		/// The default value of the 'CaptionHeaderText' property.
		/// </summary>		
		private const string DefaultCaptionHeaderText				= "";

		/// <summary>
		/// The default value of the 'VisibleDays' property.
		/// </summary>		
		private const int DefaultVisibleDays			= 1;

		/// <summary>
		/// The default height (in pixel) of an activity display area.
		/// </summary>
		internal const int DefaultHeightForPercentInNotIE = 300; // not an activity display area.


		/// <summary>
		/// The default with (in pixel) of an activity display area for a day.
		/// </summary>
		internal const int DefaultWidthPerDay = 360;

		/// <summary>
		/// The maximum number of visible days.
		/// </summary>
		internal const int MaximumNumberOfDays = 14;


		/// <summary>
		/// The default value of the 'ActivityHeightMinimum' property.
		/// </summary>		
		private const int DefaultActivityHeightMinimum			= 0;

		/// <summary>
		/// The default value of the 'ActivityWidthMinimum' property.
		/// </summary>		
		private const int DefaultActivityWidthMinimum			= 15;

		/// <summary>
		/// The default value of the 'TimeSlotLabelType' property.
		/// </summary>		
		private const TimeSlotLabelType DefaultTimeSlotLabelType = TimeSlotLabelType.Default;
		
		/// <summary>
		/// The default value of the 'CaptionHeaderVisible' property.
		/// </summary>		
		private const bool DefaultCaptionHeaderVisible				= true;

		/// <summary>
		/// The default value of the 'EnableAutoActivityDialog' property.
		/// </summary>
		private const bool DefaultEnableAutoActivityDialog			= true;

		/// <summary>
		/// The default value of the 'EnableInPlaceActivityEditing' property.
		/// </summary>		
		private const bool DefaultEnableInPlaceActivityEditing		= false;
		
		/// <summary>
		/// The default value of the 'EnableActivityResizing' property.
		/// </summary>		
		private const bool DefaultEnableActivityResizing			= true;

		/// <summary>
		/// The default value of the 'EnableActivityMoving' property.
		/// </summary>		
		private const bool DefaultEnableActivityMoving				= true;
		
		/// <summary>
		/// The default value of the 'TimeSlotLabelAreaVisible' property.
		/// </summary>		
		private const bool DefaultTimeSlotLabelAreaVisible			= true;
		#endregion //Default Property Values
		
		#region css styles

		/// <summary>
		/// The stylesheet prefix.
		/// </summary>
		private const string StylePrefix = "igdv_";

		#endregion //css styles
		

		#region Other Stuff
		/// <summary>
		/// The default time format used.
		/// </summary>
		private const TimeDisplayFormat DefaultTimeDisplayFormat = TimeDisplayFormat.Default;
		#endregion Other Stuff


		/// <summary>
		/// The default string format used for appointments.
		/// </summary>
		private const string DefaultAppointmentFormatString =
			"<REMINDER_IMAGE>&nbsp;<RECURRENCE_IMAGE>&nbsp;<VARIANCE_IMAGE>&nbsp;<SUBJECT> (<LOCATION>)";


		/// <summary>
		/// Attribite 'day', it is for finding the day index of an activity.
		/// </summary>
		internal const string ClientAttrDayID = "day";

		/// <summary>
		/// Attribite 'uie', it is for finding an client object (UI element).
		/// </summary>
		internal const string ClientAttrID = "uie";


		/// <summary>
		/// The main element (DIV) of the whole control.
		/// </summary>
		internal const string ClientMain = "MAIN";
		/// <summary>
		/// The variation of 'ClientMain'.
		/// </summary>
		internal const string ClientMainFullHeight = "FULL";


		/// <summary>
		/// The top part in v9. It is a TABLE, containing 'TOP1' and 'TOP2'.
		/// </summary>
		internal const string ClientTopPart0 = "MRC";

		/// <summary>
		/// The top part element (TABLE). It is inside 'MRC'. It contains the caption and the calendar icon and a fix up icon.
		/// </summary>
		internal const string ClientTopPart1 = "TOP1";

		/// <summary>
		/// The top part element (TABLE). It is inside 'MRC'. It contains the 'All Day' label, all day events etc.
		/// </summary>
		internal const string ClientTopPart2 = "TOP2";



		/// <summary>
		/// The bottom part elemnet (TABLE). It contains day headers, slots etc.
		/// </summary>
		internal const string ClientBottomPart = "BOTT";

		/// <summary>
		/// The scroll (DIV) element. It is in 'BOTT'.
		/// </summary>
		internal const string ClientScrollDIV = "SCRL";

		/// <summary>
		/// The scroll element in v9.
		/// </summary>
		internal const string ClientBottomPartScrollDIV = "SCRL1";



		/// <summary>
		/// The variation of the TABLE element. It may be in 'TOP1' or 'BOTT'.
		/// </summary>
		internal const  string ClientRowsTABLE = "ROWS";


		/// <summary>
		/// The caption, 'TD'. It is in '_C'.
		/// </summary>
		internal const  string ClientCaptionTD = "CAPT";



		/// <summary>
		/// The variation 'DIV' element. It contains an DIV element of 'SLOT' and a DIV element of 'ADIV'. Compose of 'id'.
		/// </summary>
		internal const string ClientAllDayEventApp = "_ADE"; // the app. it may be _ADE_2_1 or _ADE_123_17;

		/// <summary>
		/// The variation 'DIV' element. It contains all day events. Compose of 'id'.
		/// </summary>
		internal const string ClientAllDayEventArea = "_ADA"; // __ADA_2_1 or __ADA_123_17;
		


		/// <summary>
		/// The slot main element (DIV). It is a variation of 'ClientAllDayEventApp'.
		/// </summary>
		internal const string ClientSlot = "SLOT";


		/// <summary>
		/// The variation of a slot. It is the slot labe. It is inside 'SLOT'.
		/// </summary>
		internal const string ClientSlotLabel = "LABL";



		/// <summary>
		/// The up-time-extent button (IMG).
		/// </summary>
		internal const string ClientButton1 = "BUT1";

		/// <summary>
		/// The down-time-extent button (IMG).
		/// </summary>
		internal const string ClientButton2 = "BUT2";



		/// <summary>
		/// The first TD element. Used for fix the width.
		/// </summary>
		internal const  string ClientFixWidthForScrollbar0 = "FIX0";

		/// <summary>
		/// The second TD element. Used for fix the width.
		/// </summary>
		internal const  string ClientFixWidthForScrollbar1 = "FIX1";




		/// <summary>
		/// The attribute for gettign an activity from an activitySource.  'key = start-day-index'. You can use the DIV element of a TABLE and/or images.
		/// </summary>
		internal const string ClientAppAttrKey = "key";


		/// <summary>
		/// The main element (TABLE).
		/// </summary>
		internal const string ClientAppTABLE = "ATBL";

		/// <summary>
		/// a TD for styling the border of the activity.  A wrapper. It has no border style unless the  main DiV does not have one.
		/// </summary>
		internal const string ClientAppTD = "A_TD";

		/// <summary>
		/// The DIV element of the activity.
		/// </summary>
		internal const string ClientAppDIV = "ADIV";

		/// <summary>
		/// The text area TD of the table.
		/// </summary>
		internal const string ClientAppTextTD = "ATXT";


		/// <summary>
		/// The image element, at the left top corner, to represent reminder.
		/// </summary>
		internal const string ClientAppImageRemindIMG = "AIMA";

		/// <summary>
		/// The image element, at the right top corner, to represent cancel.
		/// </summary>
		internal const string ClientAppImageCancelIMG = "AIMC";

		/// <summary>
		/// The image element, at the left button corner, to represent recurring.
		/// </summary>
		internal const string ClientAppImageRecurIMG = "AIMR";

		/// <summary>
		/// The image element, at the right button corner, to represent variance.
		/// </summary>
		internal const string ClientAppImageVarianceIMG = "AIMV";


		/// <summary>
		/// v9. The resize handle for the activity.
		/// </summary>
		internal const string ClientAppLeftTD = "ALEF";
	

		/// <summary>
		/// v9. The resize handle at the top.
		/// </summary>
		internal const string ClientAppTopTD = "ATOP";


		/// <summary>
		/// v9. The resize handle at the bottom.
		/// </summary>
		internal const string ClientAppBottomTD = "ABOT";



		#endregion Constants

		#region Sub Object Constants


		/// <summary>
		/// The string id of the 'CaptionHeaderStyle' subobject.
		/// </summary>
		private const string CaptionHeaderStyleId = "CaptionHeaderStyle";


		/// <summary>
		/// The string id of the 'DayHeaderStyle' subobject.
		/// </summary>
		private const string DayHeaderStyleId = "DayHeaderStyle";




		/// <summary>
		/// The string id of the 'WorkingTimeSlotStyle' subobject.
		/// </summary>
		private const string WorkingTimeSlotStyleId = "WorkingTimeSlotStyle";


		/// <summary>
		/// The string id of the 'NonWorkingTimeSlotStyle' subobject.
		/// </summary>
		private const string NonWorkingTimeSlotStyleId = "NonWorkingTimeSlotStyle";



		/// <summary>
		/// The string id of the 'TodayHeaderStyle' subobject.
		/// </summary>
		private const string TodayHeaderStyleId = "TodayHeaderStyle";




		/// <summary>
		/// The string id of the 'TimeSlotLabelStyle' subobject.
		/// </summary>
		private const string TimeSlotLabelStyleId = "TimeSlotLabelStyle";


		/// <summary>
		/// The string id of the 'TimeSlotLabelMinutesStyle' subobject.
		/// </summary>
		private const string TimeSlotLabelMinutesStyleId = "TimeSlotLabelMinutesStyle";




		/// <summary>
		/// The string id of the 'AllDayEventAreaStyle' subobject.
		/// </summary>
		private const string AllDayEventAreaStyleId = "AllDayEventAreaStyle";

        /// <summary>
        /// The string id of the 'AllDayEventAreaSelectedStyle' subobject.
        /// </summary>
        private const string AllDayEventAreaSelectedStyleId = "AllDayEventAreaSelectedStyle";



        /// <summary>
        /// The string id of the 'AllDayEventStyle' subobject.
        /// </summary>
        private const string AllDayEventStyleId = "AllDayEventStyle";

        /// <summary>
        /// The string id of the 'AllDayEventSelectedStyle' subobject.
        /// </summary>
        private const string AllDayEventSelectedStyleId = "AllDayEventSelectedStyle";



        /// <summary>
        /// The string id of the 'ActivityEdgeStyle' subobject.
        /// </summary>
        private const string ActivityEdgeStyleId = "ActivityEdgeStyle";

        /// <summary>
        /// The string id of the 'ActivityEdgeLeftStyle' subobject.
        /// </summary>
        private const string ActivityEdgeLeftStyleId = "ActivityEdgeLeftStyle";


        /// <summary>
        /// The string id of the 'ActivityHoverStyle' subobject.
        /// </summary>
        private const string ActivityHoverStyleId = "ActivityHoverStyle";


        /// <summary>
        /// The string id of the 'ActivityEdgeBusyStyle' subobject.
        /// </summary>
        private const string ActivityEdgeBusyStyleId = "ActivityEdgeBusyStyle";

        /// <summary>
        /// The string id of the 'ActivityEdgeTentativeStyle' subobject.
        /// </summary>
        private const string ActivityEdgeTentativeStyleId = "ActivityEdgeTentativeStyle";

        /// <summary>
        /// The string id of the 'ActivityEdgeOutofOfficeStyle' subobject.
        /// </summary>
        private const string ActivityEdgeOutofOfficeStyleId = "ActivityEdgeOutofOfficeStyle";
        
        /// <summary>
        /// The string id of the 'ActivityEdgeFreeStyle' subobject.
        /// </summary>
        private const string ActivityEdgeFreeStyleId = "ActivityEdgeFreeStyle";


        /// <summary>
        /// The string id of the 'MultiDayEventArrowLeftStyle' subobject.
        /// </summary>
        private const string MultiDayEventArrowLeftStyleId = "MultiDayEventArrowLeft";

		/// <summary>
		/// The string id of the 'MultiDayEventArrowRightStyle' subobject.
		/// </summary>
		private const string MultiDayEventArrowRightStyleId = "MultiDayEventArrowRight";



		#endregion Sub Object Constants

		/// <summary>
		/// Indicates whether the time is in 2-digits. Mainly affects caption displaying peculiarity.
		/// </summary>
		internal bool twoDigitHour;

		/// <summary>
		/// Indicates whether the time is in twelve hours. Mainly affects caption displaying peculiarity.
		/// </summary>
		internal bool twelveHours = true;


        #region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="WebDayView"/> class.
		/// </summary>
		public WebDayView() {
			// This key, together with the script counter incremented in OnPreRender, lets several
			// day views on one page share a single script registration.
			this.clientScriptRegisterKey = "ig_webdayview";
			this.defaultJavaScriptFileName = DefaultJavaScriptFileName;
			this.defaultStyleSheetFileName = DefaultStyleSheetFileName;
			this.styleInfoName = Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebDayView;
			this.javaScriptFile = "ig_webdayview.js";
			this.resourceJavaScript = "Infragistics.WebUI.WebSchedule.js.ig_webdayview.js";
		}

		#endregion //Constructor

		#region Sub Object Related Code
		/// <summary>
		/// Used to instantiate subobjects
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected override IStateManager CreateSubObject( string id )
		{
			// Each id here must match the key its property getter uses with GetSubObject and
			// SetSubObject. If they differ, state restored for that id would go to the base
			// instead of to this style.
			if ( id == WebDayView.CaptionHeaderStyleId )
				return this.CaptionHeaderStyle;
			if ( id == WebDayView.DayHeaderStyleId )
				return this.DayHeaderStyle;
			if ( id == WebDayView.WorkingTimeSlotStyleId )
				return this.WorkingTimeSlotStyle;
			if ( id == WebDayView.NonWorkingTimeSlotStyleId )
				return this.NonWorkingTimeSlotStyle;
			if ( id == WebDayView.TodayHeaderStyleId )
				return this.TodayHeaderStyle;
			if ( id == WebDayView.TimeSlotLabelStyleId )
				return this.TimeSlotLabelStyle;
			if ( id == WebDayView.TimeSlotLabelMinutesStyleId )
				return this.TimeSlotLabelMinutesStyle;
			if ( id == WebDayView.AllDayEventAreaStyleId )
				return this.AllDayEventAreaStyle;
            if (id == WebDayView.AllDayEventAreaSelectedStyleId)
                return this.AllDayEventAreaSelectedStyle;
			if ( id == WebDayView.AllDayEventStyleId )
				return this.AllDayEventStyle;
            if (id == WebDayView.AllDayEventSelectedStyleId)
                return this.AllDayEventSelectedStyle;
			if ( id == WebDayView.ActivityEdgeStyleId )
				return this.ActivityEdgeStyle;
			if ( id == WebDayView.ActivityEdgeLeftStyleId )
				return this.ActivityEdgeLeftStyle;
            if (id == WebDayView.ActivityHoverStyleId)
                return this.ActivityHoverStyle;
            if (id == WebDayView.ActivityEdgeBusyStyleId)
                return this.ActivityEdgeBusyStyle;
            if (id == WebDayView.ActivityEdgeTentativeStyleId)
                return this.ActivityEdgeTentativeStyle;
            if (id == WebDayView.ActivityEdgeOutofOfficeStyleId)
                return this.ActivityEdgeOutofOfficeStyle;
            if (id == WebDayView.ActivityEdgeFreeStyleId)
                return this.ActivityEdgeFreeStyle;
			if ( id == WebDayView.MultiDayEventArrowLeftStyleId )
				return this.MultiDayEventArrowLeftStyle;
			if ( id == WebDayView.MultiDayEventArrowRightStyleId )
				return this.MultiDayEventArrowRightStyle;
			// The ClientEvents key is a literal and must stay equal to the key used in the
			// ClientEvents getter.
			if (id == "ClientEvents")
				return this.ClientEvents;
		
			// Ids not handled here fall through to the base class.
			return base.CreateSubObject (id);
		}
		#endregion //Sub Object Related Code

        #region Overrides

		/// <summary>
		/// Creates the style object of the control.
		/// </summary>
		/// <returns></returns>
		protected override System.Web.UI.WebControls.Style CreateControlStyle()
		{
			Style style = new Style(base.IsTrackingViewState);
			// The class string combines the generic "Control" class with the igdv_ frame class.
			this.InitializeStyle("Control igdv_DayViewFrame", style);
			return style;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Object.#ToString()", Justification = "ToString of an int doesn't require QCpuid")]
		/// <summary>
		/// Raises the <see cref="Control.PreRender" /> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs" /> that contains the event data.</param>
		protected override void OnPreRender( EventArgs e )
		{
			// to make sure that only one JS is added into Page when there is more than one WebDay Control
			this.WebScheduleInfo._scriptManagerCountrolCount++;

			// The script counter is incremented before this check, so a control is counted even
			// during a callback. On a callback the base PreRender is skipped entirely.
			if ( this.WebScheduleInfo.IsCallBack )
				return;

			base.OnPreRender (e);
		}



		/// <summary>
		/// Creates and returns the object which handles the web rendering.
		/// </summary>
		/// <returns></returns>
		protected override Infragistics.WebUI.WebControls.SmartRenderer CreateRenderer() {
			return new WebDayViewRenderer( this, this.WebAgent );
		}
		/// <summary>
		/// Renders the contents of the control using the supplied writer. 
		/// </summary>
		/// <param name="writer"></param>
		protected override void RenderContents(System.Web.UI.HtmlTextWriter writer) 
		{
			// do not call base.RenderContents(writer) will not render the Web Control,
			// it will only render the child controls.
			base.EnsureRenderer();

			// At design time neither the script block nor the hidden post-data field is written,
			// so only the markup is rendered.
			if ( ! IsDesignMode )
			{
				// Required script: JS
				this.WebScheduleInfo.RegisterScriptBlock( this.renderer.RenderControlScript("WebDayView").ToString(), false, writer );
				// Hidden fields
				this.renderer.RenderPostDataField( writer );
			}

			// do render the Web Control.
			this.renderer.RenderContents(writer);
		} // end of RenderContents




		/// <summary>
		/// Resolves the style information for the control.
		/// </summary>
		protected override void InitializeStyles()
		{
			// We can't really have a design time stylesheet however if
			// style info isn't going to be resolved from the agent then
			// we do serve up default styles.
			//

			#region Design Mode Code

			if (this.WebAgent.EnableAppStylingResolved == false && this.WebAgent.IsDesignMode == true)
			{
				// Default styles are applied only at design time, and only when app styling is not
				// resolved by the agent. At run time only the base initialization runs.
				this.InitializeStyle(
					"Control",
					this.ControlStyle as Style);


				this.InitializeStyle(WebDayView.CaptionHeaderStyleId, this.CaptionHeaderStyle);
				this.InitializeStyle(WebDayView.DayHeaderStyleId, this.DayHeaderStyle);
				this.InitializeStyle(WebDayView.WorkingTimeSlotStyleId, this.WorkingTimeSlotStyle);
				this.InitializeStyle(WebDayView.NonWorkingTimeSlotStyleId, this.NonWorkingTimeSlotStyle);
				this.InitializeStyle(WebDayView.TodayHeaderStyleId, this.TodayHeaderStyle);
				this.InitializeStyle(WebDayView.TimeSlotLabelStyleId, this.TimeSlotLabelStyle);
				this.InitializeStyle(WebDayView.TimeSlotLabelMinutesStyleId, this.TimeSlotLabelMinutesStyle);
				this.InitializeStyle(WebDayView.AllDayEventAreaStyleId, this.AllDayEventAreaStyle);
                this.InitializeStyle(WebDayView.AllDayEventAreaSelectedStyleId, this.AllDayEventAreaSelectedStyle);
				this.InitializeStyle(WebDayView.AllDayEventStyleId, this.AllDayEventStyle);
                this.InitializeStyle(WebDayView.AllDayEventSelectedStyleId, this.AllDayEventSelectedStyle);
				this.InitializeStyle(WebDayView.ActivityEdgeStyleId, this.ActivityEdgeStyle);
				this.InitializeStyle(WebDayView.ActivityEdgeLeftStyleId, this.ActivityEdgeLeftStyle);
                this.InitializeStyle(WebDayView.ActivityHoverStyleId, this.ActivityHoverStyle);
                this.InitializeStyle(WebDayView.ActivityEdgeBusyStyleId, this.ActivityEdgeBusyStyle);
                this.InitializeStyle(WebDayView.ActivityEdgeTentativeStyleId, this.ActivityEdgeTentativeStyle);
                this.InitializeStyle(WebDayView.ActivityEdgeOutofOfficeStyleId, this.ActivityEdgeOutofOfficeStyle);
                this.InitializeStyle(WebDayView.ActivityEdgeFreeStyleId, this.ActivityEdgeFreeStyle);
				this.InitializeStyle(WebDayView.MultiDayEventArrowLeftStyleId, this.MultiDayEventArrowLeftStyle);
				this.InitializeStyle(WebDayView.MultiDayEventArrowRightStyleId, this.MultiDayEventArrowRightStyle);
			}
			#endregion //Design Mode Code
		
			// The base initialization runs after the design-time defaults in every case.
			base.InitializeStyles ();
		}
		#endregion Overrides


		#region Public Properties

		/// <summary>
		/// The name of the stylesheet used by the dayview. Default is "", no css file is used.
		/// </summary>
		[DefaultValue(DefaultStyleSheetFileName)]
        public override string StyleSheetFileName
		{
			get { 
				
				System.String str = base.StyleSheetFileName;
				// A null from the base is reported as the default name, so callers never see null
				// here.
				return str == null ? DefaultStyleSheetFileName : str;
			}
			set { base.StyleSheetFileName = value; }
		}

		/// <summary>
		/// File name of the JavaScript file being used by WebDayView.
		/// </summary>
		[DefaultValue(WebDayView.DefaultJavaScriptFileName)]
        public override string JavaScriptFileName
		{
			get { return base.JavaScriptFileName; }
			set { base.JavaScriptFileName = value; }
		}

		/// <summary>
		/// Returns or sets a value that determines the format string that is used when creating a caption header.
		/// </summary>
		/// <remarks>
		/// <p class="body">The CaptionFormatString property determines the format that is used when
		/// creating a caption header. Headers can be exposed by clicking on days located on monthview.</p>
		/// </remarks>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string CaptionFormatString
		{
			get { return base.CaptionFormatString; }
			set { base.CaptionFormatString = value;}
		}
		
		/// <summary>
		/// Gets or sets the letter used to activate the control. 
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// This character designates the hot key for the associated control.
		/// </p>
		/// </remarks>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string AccessKey
		{
			get { return base.AccessKey; }
			set { base.AccessKey = value; }
		}

		#endregion //Public Properties
		#region Public Properties Related To Xml (properties should appear in xml)





		#region PUBLIC PROPERTIES (Appearance)

		/// <summary>
		/// Indicates the Name of the Time Slot Labels, WebDayView for default = 30
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_TimeSlotInterval")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(DefaultTimeSlotInterval)]
		public TimeSlotInterval TimeSlotInterval
		{
			get { return (TimeSlotInterval)base.GetValue(WebDayView.TimeSlotIntervalId,DefaultTimeSlotInterval); }
			set { base.SetValue(WebDayView.TimeSlotIntervalId,value); }
		}

		/// <summary>
		/// Returns or sets a value that determines the header that is provided for
		/// each day of the month.
		/// </summary>
		/// <remarks>
		/// <p class="body">The DayHeaderFormatString property is used when
		/// provided the string to be displayed when a day header is rendered.</p>
		/// </remarks>
		[LocalizedDescription("LC_WebDayView_P_DayHeaderFormatString")]
		[LocalizedCategory("LC_Appearance")]
        [DefaultValue(WebDayView.DefaultDayHeaderFormatString)]
		public string DayHeaderFormatString
		{
			get { return (string)base.GetValue(WebDayView.DayHeaderFormatStringId,WebDayView.DefaultDayHeaderFormatString); }
			set { base.SetValue(WebDayView.DayHeaderFormatStringId,value); }
		}

		/// <summary>
		/// Returns or sets a value that indicates the text of the caption header.
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_CaptionHeaderText")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(WebDayView.DefaultCaptionHeaderText)]
		public string CaptionHeaderText
		{
			get	{ return (string)base.GetValue(WebDayView.CaptionHeaderTextId,WebDayView.DefaultCaptionHeaderText); }
			set { base.SetValue(WebDayView.CaptionHeaderTextId,value); }
		}


		/// <summary>
		/// Indicates the number of days visible at the one time. WebDayView v.9.1+
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_VisibleDays")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(DefaultVisibleDays)]
		public int VisibleDays
		{
			get { return base.GetValue(WebDayView.VisibleDaysId,DefaultVisibleDays); }
			// The value is clamped to the range 1 to MaximumNumberOfDays. For example, 0 is stored
			// as 1 and 20 is stored as 14, and no exception is thrown.
			set {
				if ( value < 1)
					value = 1;
				if ( value > WebDayView.MaximumNumberOfDays)
					value = MaximumNumberOfDays;

				base.SetValue(WebDayView.VisibleDaysId,value); 
			}
		}

		#endregion //PUBLIC PROPERTIES (Appearance)


		#region PUBLIC PROPERTIES (Behavior)
		

		/// <summary>
		/// Indicates the minimum height in pixel of an activity/appointment (WebDayView only). Set 0 or negative to ignore the minimum height.
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_ActivityHeightMinimum")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(DefaultActivityHeightMinimum)]
		public int ActivityHeightMinimum
		{
			get { return base.GetValue(WebDayView.ActivityHeightMinimumId,DefaultActivityHeightMinimum); }
			set	{ 
				// A negative value is stored as 0, and 0 means the minimum height is not applied.
				if ( value < 0 ) 
					value = 0;
				base.SetValue(WebDayView.ActivityHeightMinimumId,value);
			}
		}

		/// <summary>
		/// Indicates the minimum width in pixel of an activity/appointment (WebDayView only). Set 0 or negative to ignore the minimum width.
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_ActivityWidthMinimum")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(DefaultActivityWidthMinimum)]
		public int ActivityWidthMinimum
		{
			get { return base.GetValue(WebDayView.ActivityWidthMinimumId,DefaultActivityWidthMinimum); }
			set { 
				// A negative value is stored as 0, and 0 means the minimum width is not applied.
				if ( value < 0 ) 
					value = 0;
				base.SetValue(WebDayView.ActivityWidthMinimumId, value); 
			}
		}


		/// <summary>
		/// Indicates the Display Type of the Time Slot Labels.
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_TimeSlotLabelType")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(WebDayView.DefaultTimeSlotLabelType)]
		public TimeSlotLabelType TimeSlotLabelType
		{
			get { return (TimeSlotLabelType)base.GetValue(WebDayView.TimeSlotLabelTypeId,WebDayView.DefaultTimeSlotLabelType); }
			set { base.SetValue(WebDayView.TimeSlotLabelTypeId,value); }
		}



		/// <summary>
		/// Indicates the scroll position of the Time Slots on the WebDayView, from 0 – 100 -1 for default
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_ScrollPosition")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(-1)]
		public int ScrollPosition
		{
			// -1 means no explicit position. Otherwise the value is meant to lie between 0 and
			// 100, but the setter does not check it.
			get { return base.GetValue(WebDayView.ScrollPositionId,-1); }
			set { base.SetValue(WebDayView.ScrollPositionId,value); }
		}

		/// <summary>
		/// The time display format. Time displayed in TimeSlotLableArea and CaptionArea.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebScheduleViewBase_P_TimeDisplayFormat")]
		[DefaultValue(WebDayView.DefaultTimeDisplayFormat)]
		public TimeDisplayFormat TimeDisplayFormat
		{
			get	{ 
				object obj = base.GetValue(WebDayView.TimeDisplayFormatId,WebDayView.DefaultTimeDisplayFormat);
				// A stored value that is not a TimeDisplayFormat, such as one of another type
				// loaded from xml, falls back to the default instead of failing the cast.
				if (!(obj is TimeDisplayFormat))
					return WebDayView.DefaultTimeDisplayFormat;
				return (TimeDisplayFormat)obj;
			}
			set	{ base.SetValue(WebDayView.TimeDisplayFormatId,value); }
		}


		/// <summary>
		/// Returns or sets the string that determines how a appointment is displayed.  This property is used in conjunction with activity layer.
		/// UltraWebSchedule. (v12.1.+)
		/// </summary>
		/// <remarks><p class="body"> 
		/// The control uses this value to know what string to display for Appointments in
		/// the WebMonthView and WebDayView style objects. The value of this
		/// property is also provided to the layer objects for each object it serializes out. 
		/// This value also defines the Appointment tooltip string (if one is not provided) 
		/// for the UltraWebSchedule grid.
		/// </p>
		/// </remarks>
		[DefaultValue(DefaultAppointmentFormatString)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LC_WebScheduleView_P_AppointmentFormatString")]
		public string AppointmentFormatString
		{
			get{ return (string)base.GetValue(WebScheduleViewBase.AppointmentFormatStringId, WebDayView.DefaultAppointmentFormatString); }
			set{ base.SetValue(WebScheduleViewBase.AppointmentFormatStringId,value); }
		}


		/// <summary>
		/// Returns or sets the string that determines how a appointment is displayed as a tooltip.  
		/// This property is used in conjunction with activity layer.
		/// UltraWebSchedule. (v12.1.+)
		/// </summary>
		/// <remarks><p class="body"> 
		/// The control uses this value to know what string to display as Appointment tooltip
		/// in the WebMonthView and WebDayView style objects. The value of this
		/// property is also provided to the layer objects for each object it serializes out. 
		/// </p>
		/// </remarks>
		[DefaultValue(DefaultAppointmentTooltipFormatString)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LC_WebScheduleView_P_AppointmentTooltipFormatString")]
		public string AppointmentTooltipFormatString
		{
			get{ return (string)base.GetValue(WebScheduleViewBase.AppointmentTooltipFormatStringId, WebDayView.DefaultAppointmentTooltipFormatString); }
			set{ base.SetValue(WebScheduleViewBase.AppointmentTooltipFormatStringId,value); }
		}

		/// <summary>
		/// Returns or sets a value that determines whether in-place editing will be possible for <see cref="Scheduling.Activity"/>el.
		/// </summary>
		[DefaultValue(DefaultEnableInPlaceActivityEditing)]
		[LocalizedDescription("LC_WebDayView_P_EnableInPlaceActivityEditing")]
		[LocalizedCategory("LC_Behavior")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
		public bool EnableInPlaceActivityEditing { 
			get { return (bool)base.GetValue(WebDayView.EnableInPlaceActivityEditingId,WebDayView.DefaultEnableInPlaceActivityEditing); }
			set { base.SetValue(WebDayView.EnableInPlaceActivityEditingId,value); }
		}

		/// <summary>
		/// Returns or sets a value that determines whether users can resize <see cref="Infragistics.WebUI.WebSchedule.Activity"/>el.
		/// </summary>
		[DefaultValue(DefaultEnableActivityResizing)]
		[LocalizedDescription("LC_WebDayView_P_EnableActivityResizing")]
		[LocalizedCategory("LC_Behavior")]
		public bool EnableActivityResizing { 
			get { return (bool)base.GetValue(WebDayView.EnableActivityResizingId,WebDayView.DefaultEnableActivityResizing); }
			set { base.SetValue(WebDayView.EnableActivityResizingId,value); }
		}

		/// <summary>
		/// Returns or sets a value that determines whether users can move <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els via dragging.
		/// </summary>
		[DefaultValue(DefaultEnableActivityMoving)]
		[LocalizedDescription("LC_WebDayView_P_EnableActivityMoving")]
		[LocalizedCategory("LC_Behavior")]
		public bool EnableActivityMoving { 
			get { return (bool)base.GetValue(WebDayView.EnableActivityMovingId,WebDayView.DefaultEnableActivityMoving); }
			set { base.SetValue(WebDayView.EnableActivityMovingId,value); }
		}

		#endregion //PUBLIC PROPERTIES (Behavior)

		
		#region PUBLIC PROPERTIES (Other)

		/// <summary>
		/// Indicates the Visibility of the Time Slot Label Area
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_TimeSlotLabelAreaVisible")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(DefaultTimeSlotLabelAreaVisible)]
		public bool TimeSlotLabelAreaVisible
		{
			get { return base.GetValue(WebDayView.TimeSlotLabelAreaVisibleId,WebDayView.DefaultTimeSlotLabelAreaVisible); }
			set { base.SetValue(WebDayView.TimeSlotLabelAreaVisibleId,value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to show the multiple resource caption or the first resource caption (and ...)
		/// </summary>
		[LocalizedDescription("LD_WebDayView_P_EnableMultiResourceCaption")]
		[LocalizedCategory("LC_Behavior")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool EnableMultiResourceCaption
		{
			// When no value has been set, the default is read from WebScheduleInfo each time. The
			// result therefore follows that object's current setting rather than a fixed constant.
			get { return base.GetValue(WebDayView.EnableMultiResourceCaptionId,this.WebScheduleInfo.EnableMultiResourceCaption); }
			set	{ base.SetValue(WebDayView.EnableMultiResourceCaptionId,value); }
		}






		/// <summary>
		/// Gets or sets a value indicating the message to be displayed when a multi-day event crosses monthview boundries.
		/// </summary>
		[LocalizedDescription("LD_WebDayView_P_MultiDayEventFromArrowCaption")]
        [LocalizedCategory("LC_Behavior")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string MultiDayEventFromArrowCaption
		{
			get { return base.GetValue(WebDayView.MultiDayEventFromArrowCaptionId,""); }
			set	{ base.SetValue(WebDayView.MultiDayEventFromArrowCaptionId,value); }
		}

		/// <summary>
		/// Gets or sets a value indicating the message to be displayed when a multi-day event crosses monthview boundries.
		/// </summary>
		[LocalizedDescription("LD_WebDayView_P_MultiDayEventToArrowCaption")]
        [LocalizedCategory("LC_Behavior")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string MultiDayEventToArrowCaption
		{
			get { return base.GetValue(WebDayView.MultiDayEventToArrowCaptionId,""); }
			set	{ base.SetValue(WebDayView.MultiDayEventToArrowCaptionId,value); }
		}

		#endregion //PUBLIC PROPERTIES (Other)




		#endregion //Public Properties Related To Xml (properties should appear in xml)

		#region Public Proeprties Related To Xml (Sub Objects)
		#region Caption Header Style
		
		/// <summary>
		/// Returns or sets the style of the caption header.
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_CaptionHeaderStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]

		public Style CaptionHeaderStyle
		{
			get	{
                // The style is created on first read and stored as a sub object, so later reads
                // and state loading share the same instance. The same pattern is used by every
                // style getter below.
                Style s = GetSubObject(WebDayView.CaptionHeaderStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.CaptionHeaderStyleId, s);
					SetSubObject(WebDayView.CaptionHeaderStyleId, s);
				}

                return s;
			}
		}


		/// <summary>
		/// Returns a value indicating whether the CaptionHeaderStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCaptionHeaderStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.CaptionHeaderStyleId) as Style);
		}

		/// <summary>
		/// Resets the CaptionHeaderStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCaptionHeaderStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.CaptionHeaderStyleId) as Style;
            // If the style was never created there is nothing to reset, and the designer is not
            // notified.
            if (null == style)
                return;

            style.Reset();

            base.UpdateDesigner(WebDayView.CaptionHeaderStyleId);
		}



		#endregion

		#region Day Header Style
				
		/// <summary>
		/// Returns or sets the style of the caption header.
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_DayHeaderStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style DayHeaderStyle
		{
			get	{
                Style style = this.GetSubObject(WebDayView.DayHeaderStyleId) as Style;

                if (style == null)
                {
                    style = new Style();
                    this.InitializeStyle(WebDayView.DayHeaderStyleId, style);
                    this.SetSubObject(WebDayView.DayHeaderStyleId, style);
                }

                return style;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the DayHeaderStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDayHeaderStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.DayHeaderStyleId) as Style);
		}

		/// <summary>
		/// Resets the DayHeaderStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDayHeaderStyle() 
		{        
            Style style = this.GetSubObject(WebDayView.DayHeaderStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.DayHeaderStyleId);
		}


		#endregion

		#region Working Time Slot Style

		/// <summary>
		/// Returns or sets the style of a the working Time Slot on the Time Slot Area.
		/// </summary>
		[LocalizedDescription("LC_WebDayView_P_WorkingTimeSlotStyle")]
		[LocalizedCategory("LC_Appearance")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style WorkingTimeSlotStyle
		{
			get {

				Style style = this.GetSubObject(WebDayView.WorkingTimeSlotStyleId) as Style;
                if ( style == null )
				{
					style = new Style();
					this.InitializeStyle(WebDayView.WorkingTimeSlotStyleId, style);
					this.SetSubObject(WebDayView.WorkingTimeSlotStyleId, style);
				}
				
				return style;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the WorkingTimeSlotStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeWorkingTimeSlotStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.WorkingTimeSlotStyleId) as Style);
		}

		/// <summary>
		/// Resets the WorkingTimeSlotStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetWorkingTimeSlotStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.WorkingTimeSlotStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.WorkingTimeSlotStyleId);
		}

		#endregion

		#region Non Working Time Slot Style

		/// <summary>
		/// Returns or sets the style of a the non-working Time Slot (WebDayView) on the Time Slots Area.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_NonWorkingTimeSlotStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style NonWorkingTimeSlotStyle
		{
			get	{
                Style style = this.GetSubObject(WebDayView.NonWorkingTimeSlotStyleId) as Style;
                if (style == null)
                {
                    style = new Style();
                    this.InitializeStyle(WebDayView.NonWorkingTimeSlotStyleId, style);
                    this.SetSubObject(WebDayView.NonWorkingTimeSlotStyleId, style);
                }

                return style;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the NonWorkingTimeSlotStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNonWorkingTimeSlotStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.NonWorkingTimeSlotStyleId) as Style);
		}

		/// <summary>
		/// Resets the NonWorkingTimeSlotStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNonWorkingTimeSlotStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.NonWorkingTimeSlotStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.NonWorkingTimeSlotStyleId);
		}


		#endregion

		#region Today Header Style

		/// <summary>
		/// Returns or sets the style of the today header.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_TodayHeaderStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style TodayHeaderStyle
		{
			get	{
                Style s = this.GetSubObject(WebDayView.TodayHeaderStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.TodayHeaderStyleId, s);
					this.SetSubObject(WebDayView.TodayHeaderStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the TodayHeaderStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTodayHeaderStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.TodayHeaderStyleId) as Style);
		}

		/// <summary>
		/// Resets the TodayHeaderStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTodayHeaderStyle() 
		{        
			Style s = this.GetSubObject(WebDayView.TodayHeaderStyleId) as Style;
            if (null == s)
                return;

            s.Reset();

            base.UpdateDesigner(WebDayView.TodayHeaderStyleId);
		}



		#endregion

		#region Time Slot Label Style

		/// <summary>
		/// Returns or sets the style of the Time Slot Label on the Time Slot Label Area.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_TimeSlotLabelStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style TimeSlotLabelStyle
		{
			get	{ 
				Style style = this.GetSubObject(WebDayView.TimeSlotLabelStyleId) as Style;
                if ( style == null )
				{
					style = new Style();
					this.InitializeStyle(WebDayView.TimeSlotLabelStyleId, style);
					this.SetSubObject(WebDayView.TimeSlotLabelStyleId, style);
				}
				
				return style;
			
			}
		}

		/// <summary>
		/// Returns a value indicating whether the TimeSlotLabelStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTimeSlotLabelStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.TimeSlotLabelStyleId) as Style);
		}

		/// <summary>
		/// Resets the TimeSlotLabelStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTimeSlotLabelStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.TimeSlotLabelStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.TimeSlotLabelStyleId);
		}


		#endregion

		#region Time Slot Label Minutes Style

		/// <summary>
		/// Returns or sets the style of the Time Slot Label (WebDayView) minutes on the Time Slot Label Area.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_TimeSlotLabelMinutesStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style TimeSlotLabelMinutesStyle
		{
			get	{
                Style s = this.GetSubObject(WebDayView.TimeSlotLabelMinutesStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.TimeSlotLabelMinutesStyleId, s);
					this.SetSubObject(WebDayView.TimeSlotLabelMinutesStyleId, s);
				}
                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the TimeSlotLabelMinutesStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeTimeSlotLabelMinutesStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.TimeSlotLabelMinutesStyleId) as Style);
		}

		/// <summary>
		/// Resets the TimeSlotLabelMinutesStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTimeSlotLabelMinutesStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.TimeSlotLabelMinutesStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.TimeSlotLabelMinutesStyleId);
		}

		#endregion

		#region All Day Event Area Style

		/// <summary>
		/// Returns or sets the style of the All Day Events Area that contains <see cref="Scheduling.Activity"/>els, whose Duration is equal to a day and who aren't visible to have the time ranges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_AllDayEventAreaStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style AllDayEventAreaStyle
		{
			get {
                Style s = this.GetSubObject(WebDayView.AllDayEventAreaStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.AllDayEventAreaStyleId, s);
					this.SetSubObject(WebDayView.AllDayEventAreaStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the AllDayEventAreaStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeAllDayEventAreaStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.AllDayEventAreaStyleId) as Style);
		}

		/// <summary>
		/// Resets the AllDayEventAreaStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAllDayEventAreaStyle() 
		{        
			Style s = this.GetSubObject(WebDayView.AllDayEventAreaStyleId) as Style;
            if (null == s)
                return;

            s.Reset();

            base.UpdateDesigner(WebDayView.AllDayEventAreaStyleId);
		}


		#endregion

		#region All Day Event Area Selected Style

		/// <summary>
		/// Returns or sets the style of the selected All Day Events Area that contains <see cref="Scheduling.Activity"/>els, whose Duration is equal to a day and who aren't visible to have the time ranges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_AllDayEventAreaSelectedStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style AllDayEventAreaSelectedStyle
		{
			get {
                Style s = this.GetSubObject(WebDayView.AllDayEventAreaSelectedStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.AllDayEventAreaSelectedStyleId, s);
					this.SetSubObject(WebDayView.AllDayEventAreaSelectedStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the AllDayEventAreaSelectedStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeAllDayEventAreaSelectedStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.AllDayEventAreaSelectedStyleId) as Style);
		}

		/// <summary>
		/// Resets the AllDayEventAreaSelectedStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAllDayEventAreaSelectedStyle() 
		{        
			Style s = this.GetSubObject(WebDayView.AllDayEventAreaSelectedStyleId) as Style;
            if (null == s)
                return;

            s.Reset();

            base.UpdateDesigner(WebDayView.AllDayEventAreaSelectedStyleId);
		}


		#endregion

		#region All Day Event Style

		/// <summary>
		/// Returns or sets the style of the All Day Event, whose Duration is Day(1.00) and who isn't visible to have the time ranges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_AllDayEventStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style AllDayEventStyle
		{
			get
			{
                Style style = this.GetSubObject(WebDayView.AllDayEventStyleId) as Style;

                if (style == null)
                {
					style = new Style();
					this.InitializeStyle(WebDayView.AllDayEventStyleId, style);
					this.SetSubObject(WebDayView.AllDayEventStyleId, style);
				}

                return style;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the AllDayEventStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeAllDayEventStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.AllDayEventStyleId) as Style);
		}

		/// <summary>
		/// Resets the AllDayEventStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAllDayEventStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.AllDayEventStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.AllDayEventStyleId);
		}


		#endregion

		#region All Day Event Selected Style

		/// <summary>
		/// Returns or sets the style of the selected All Day Event, whose Duration is Day(1.00) and who isn't visible to have the time ranges.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_AllDayEventSelectedStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style AllDayEventSelectedStyle
		{
			get
			{
                Style s = this.GetSubObject(WebDayView.AllDayEventSelectedStyleId) as Style;

                if (s == null)
                {
                    s = new Style();
					this.InitializeStyle(WebDayView.AllDayEventSelectedStyleId, s);
					this.SetSubObject(WebDayView.AllDayEventSelectedStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the AllDayEventSelectedStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeAllDayEventSelectedStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.AllDayEventSelectedStyleId) as Style);
		}

		/// <summary>
		/// Resets the AllDayEventSelectedStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAllDayEventSelectedStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.AllDayEventSelectedStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.AllDayEventSelectedStyleId);
		}


		#endregion

		#region Activity Edge Style

		/// <summary>
		/// Returns or sets the style of the edge of the <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els in the Time Slot Area.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_ActivityEdgeStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style ActivityEdgeStyle
		{
			get	{
				Style s = this.GetSubObject(WebDayView.ActivityEdgeStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.ActivityEdgeStyleId, s);
					this.SetSubObject(WebDayView.ActivityEdgeStyleId, s);
				}
				return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the ActivityEdgeStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActivityEdgeStyle() 
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.ActivityEdgeStyleId) as Style);
		}

		/// <summary>
		/// Resets the ActivityEdgeStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActivityEdgeStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.ActivityEdgeStyleId) as Style;
            if (null == style)
                return;

            style.Reset();

            base.UpdateDesigner(WebDayView.ActivityEdgeStyleId);
		}


		#endregion

		#region Activity Edge Left Style

		/// <summary>
		/// Returns or sets the style of the left edge of the <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els in the Time Slot Area.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_ActivityEdgeLeftStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style ActivityEdgeLeftStyle
		{
			get {
                Style style = this.GetSubObject(WebDayView.ActivityEdgeLeftStyleId) as Style;

                if (style == null)
                {
					style = new Style();
					this.InitializeStyle(WebDayView.ActivityEdgeLeftStyleId, style);
					this.SetSubObject(WebDayView.ActivityEdgeLeftStyleId, style);
				}

                return style;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the ActivityEdgeLeftStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActivityEdgeLeftStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.ActivityEdgeLeftStyleId) as Style);
		}

		/// <summary>
		/// Resets the ActivityEdgeLeftStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActivityEdgeLeftStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.ActivityEdgeLeftStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.ActivityEdgeLeftStyleId);
		}


		#endregion

		#region Activity Hover Style

		/// <summary>
		/// Returns or sets the style of the hover <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els in the Time Slot Area.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_ActivityHoverStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style ActivityHoverStyle
		{
			get {
                Style style = this.GetSubObject(WebDayView.ActivityHoverStyleId) as Style;

                if (style == null)
                {
					style = new Style();
					this.InitializeStyle(WebDayView.ActivityHoverStyleId, style);
					this.SetSubObject(WebDayView.ActivityHoverStyleId, style);
				}

                return style;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the ActivityHoverStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActivityHoverStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.ActivityHoverStyleId) as Style);
		}

		/// <summary>
		/// Resets the ActivityHoverStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActivityHoverStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.ActivityHoverStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.ActivityHoverStyleId);
		}

		#endregion

		#region Activity Edge Busy Style

		/// <summary>
		/// Returns or sets the style of the edge of the <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els in the Time Slot Area with Busy <see cref="Infragistics.WebUI.WebSchedule.Activity.TimeState"/>.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_ActivityEdgeBusyStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style ActivityEdgeBusyStyle
		{
			get {
                Style s = this.GetSubObject(WebDayView.ActivityEdgeBusyStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.ActivityEdgeBusyStyleId, s);
					this.SetSubObject(WebDayView.ActivityEdgeBusyStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the ActivityEdgeBusyStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActivityEdgeBusyStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.ActivityEdgeBusyStyleId) as Style);
		}

		/// <summary>
		/// Resets the ActivityEdgeBusyStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActivityEdgeBusyStyle() 
		{        
			Style s = this.GetSubObject(WebDayView.ActivityEdgeBusyStyleId) as Style;
            if (null == s)
                return;

            s.Reset();

            base.UpdateDesigner(WebDayView.ActivityEdgeBusyStyleId);
		}


		#endregion

		#region Activity Edge Tentative Style

		/// <summary>
		/// Returns or sets the style of the edge of the <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els in the Time Slot Area with Tentative <see cref="Infragistics.WebUI.WebSchedule.Activity.TimeState"/>.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_ActivityEdgeTentativeStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style ActivityEdgeTentativeStyle
		{
			get {
                Style s = this.GetSubObject(WebDayView.ActivityEdgeTentativeStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.ActivityEdgeTentativeStyleId, s);
					this.SetSubObject(WebDayView.ActivityEdgeTentativeStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the ActivityEdgeTentativeStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActivityEdgeTentativeStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.ActivityEdgeTentativeStyleId) as Style);
		}

		/// <summary>
		/// Resets the ActivityEdgeTentativeStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActivityEdgeTentativeStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.ActivityEdgeTentativeStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.ActivityEdgeTentativeStyleId);
		}

		#endregion

		#region Activity Edge OutOfOffice Style

		/// <summary>
		/// Returns or sets the style of the edge of the <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els in the Time Slot Area with OutOfOffice <see cref="Infragistics.WebUI.WebSchedule.Activity.TimeState"/>.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_ActivityEdgeOutofOfficeStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style ActivityEdgeOutofOfficeStyle
		{
			get {
                Style style = this.GetSubObject(WebDayView.ActivityEdgeOutofOfficeStyleId) as Style;

                if (style == null)
                {
					style = new Style();
					this.InitializeStyle(WebDayView.ActivityEdgeOutofOfficeStyleId, style);
					this.SetSubObject(WebDayView.ActivityEdgeOutofOfficeStyleId, style);
				}

                return style;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the ActivityEdgeOutofOfficeStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActivityEdgeOutofOfficeStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.ActivityEdgeOutofOfficeStyleId) as Style);
		}

		/// <summary>
		/// Resets the ActivityEdgeOutofOfficeStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActivityEdgeOutofOfficeStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.ActivityEdgeOutofOfficeStyleId) as Style;
            if (null == style)
                return;

            style.Reset();

            base.UpdateDesigner(WebDayView.ActivityEdgeOutofOfficeStyleId);
		}

		#endregion

		#region Activity Edge Free Style

		/// <summary>
		/// Returns or sets the style of the edge of the <see cref="Infragistics.WebUI.WebSchedule.Activity"/>els in the Time Slot Area with Free <see cref="Infragistics.WebUI.WebSchedule.Activity.TimeState"/>.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_ActivityEdgeFreeStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style ActivityEdgeFreeStyle
		{
			get {
                Style s = this.GetSubObject(WebDayView.ActivityEdgeFreeStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.ActivityEdgeFreeStyleId, s);
					this.SetSubObject(WebDayView.ActivityEdgeFreeStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the ActivityEdgeFreeStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeActivityEdgeFreeStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.ActivityEdgeFreeStyleId) as Style);
		}

		/// <summary>
		/// Resets the ActivityEdgeFreeStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetActivityEdgeFreeStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.ActivityEdgeFreeStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            base.UpdateDesigner(WebDayView.ActivityEdgeFreeStyleId);
		}


		#endregion

		#region MultiDayEvent Left Arrow Style

		/// <summary>
		/// Returns or sets the style of MultiDayEvent Left Arrow.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_MultiDayEventArrowLeftStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style MultiDayEventArrowLeftStyle
		{
			get	{
                Style s = this.GetSubObject(WebDayView.MultiDayEventArrowLeftStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.MultiDayEventArrowLeftStyleId, s);
					this.SetSubObject(WebDayView.MultiDayEventArrowLeftStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the MultiDayEventArrowLeftStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeMultiDayEventArrowLeftStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.MultiDayEventArrowLeftStyleId) as Style);
		}

		/// <summary>
		/// Resets the MultiDayEventArrowLeftStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMultiDayEventArrowLeftStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.MultiDayEventArrowLeftStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            // This passes the property name, not MultiDayEventArrowLeftStyleId, whose value is
            // "MultiDayEventArrowLeft".
            base.UpdateDesigner("MultiDayEventArrowLeftStyle");
		}

		#endregion

		#region MultiDayEvent Right Arrow Style

		/// <summary>
		/// Returns or sets the style of MultiDayEvent Right Arrow.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LC_WebDayView_P_MultiDayEventArrowRightStyle")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public Style MultiDayEventArrowRightStyle
		{
			get	{
                Style s = this.GetSubObject(WebDayView.MultiDayEventArrowRightStyleId) as Style;

                if (s == null)
                {
					s = new Style();
					this.InitializeStyle(WebDayView.MultiDayEventArrowRightStyleId, s);
					this.SetSubObject(WebDayView.MultiDayEventArrowRightStyleId, s);
				}

                return s;
			}
		}

		/// <summary>
		/// Returns a value indicating whether the MultiDayEventArrowRightStyle should be serialized.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeMultiDayEventArrowRightStyle()
		{
			return Infragistics.WebUI.Shared.Style.HasData(this.GetSubObject(WebDayView.MultiDayEventArrowRightStyleId) as Style);
		}

		/// <summary>
		/// Resets the MultiDayEventArrowRightStyle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMultiDayEventArrowRightStyle() 
		{        
			Style style = this.GetSubObject(WebDayView.MultiDayEventArrowRightStyleId) as Style;
            if (null == style)
                return;

			style.Reset();

            // This passes the property name, not MultiDayEventArrowRightStyleId, whose value is
            // "MultiDayEventArrowRight".
            base.UpdateDesigner("MultiDayEventArrowRightStyle");
		}

		#endregion


		/// <summary>
		/// Returns or sets the client event objects that are associated with the web schedule.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LC_WebDayView_P_ClientEvents")]
		[PersistenceMode(PersistenceMode.InnerProperty) ]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public WebDayViewClientEvents ClientEvents
		{
			get
			{
				WebDayViewClientEvents clientEvents = this.GetSubObject("ClientEvents") as WebDayViewClientEvents;
				
				if (clientEvents == null)
				{
					// The client events object is created with the current view state tracking
					// flag, so changes made after tracking starts are kept in view state.
					clientEvents = new WebDayViewClientEvents( this, base.IsTrackingViewState );

					this.SetSubObject("ClientEvents", clientEvents);
				}
				return clientEvents;
			}
		}

		#endregion //Public Properties Related To Xml (Sub Objects)






		#region Properties

		protected override string ControlPrefix
		{
			// The "igdv_" prefix is used for the CSS class names this control emits.
			get { return WebDayView.StylePrefix; }
		}

		#endregion Properties

        #region Base Class Overrides

		/// <summary>
		/// The frame starts a full MaximumNumberOfDays (14) days before the active day, whatever
		/// VisibleDays is, and ends VisibleDays days after it. For example, with the active day on
		/// the 20th and VisibleDays 3, the frame runs from the 6th to the 23rd.
		/// </summary>
		protected override bool SetFrameInterval(FrameInterval frameInterval)
		{
			// Before today
			frameInterval.StartDateUTC = this.WebScheduleInfo.ActiveDayUtc.AddDays(-WebDayView.MaximumNumberOfDays);

			// After the last day.
			frameInterval.EndDateUTC = this.WebScheduleInfo.ActiveDayUtc.AddDays(this.VisibleDays);

			// Always returns true, so the frame interval is always treated as set.
			return true;
		}

        #endregion

        #region Base Class Shadowed

		/// <summary>
		/// Returns or sets a value indicating whether the object is enabled.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override bool Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

        #endregion

		#region IUltraControlElement Members

		/// <summary>
		/// Returns the resource CSS name.
		/// </summary>
		protected override string GetResourceCss( string cssStyleSheetName )
		{
			// A blank name, or the exact embedded default name, maps to the embedded default
			// stylesheet. Any other name returns null, so no embedded stylesheet is used for it.
			if ( cssStyleSheetName.Length > 0 && !"Infragistics.WebUI.WebSchedule.ResCss.Default.ig_webdayview.css".Equals( cssStyleSheetName ) )
				return null;

			return "Infragistics.WebUI.WebSchedule.ResCss.Default.ig_webdayview.css";
		}

		#endregion

		#region Overrides (Shortcuts)

		/// <summary>
		/// Gets the type of control.
		/// </summary>
		/// <returns></returns>
		public override System.Type GetControlType() 
		{
			return typeof(WebDayView);
		}

		#endregion //Overrides (Shortcuts)







		#region ISmartCallbackRender Members

		public StringWriter Render(System.Collections.Hashtable context)
		{
			// The "operation" and "requestType" entries come from the callback context. A missing
			// entry casts to null, which matches no case here and yields the empty writer.
			string action = (string)context["operation"];

			StringWriter sw = new StringWriter();
			string requestType = (string) context["requestType"];


			// A style request is answered before the operation is looked at, so it works with any
			// operation value.
			if ( requestType == "styles" ) 
				return Infragistics.WebUI.Shared.SmartCallback.GetStylesArray( this, this.WebAgent );

			// Only these four operations produce output. Any other operation, or one of these with
			// a request type other than "html" or "json", returns an empty writer.
			switch (action)
			{
				case "Navigate":
				case "ActiveDaySync":
				case "ActivityUpdate":
				case "SetActiveResource":

					if ( requestType == "html" )
					{
						HtmlTextWriter mem = new HtmlTextWriter(sw);
				
						// The renderer must exist, and the fixed image names must be set up,
						// before the styles are initialized and the contents are written. A
						// callback skips the normal PreRender path, so these steps are not done
						// for it.
						EnsureRenderer();
						SetupFixedImageNames();

						((WebDayViewRenderer)renderer).initStyles(this.WebAgent);
						renderer.RenderContents( mem );

						string pt = sw.ToString();

						// Unlike when CRed, when we are doing a callback for a HTML operation we
						// do not use the attribute but instead replace the entire contents of the 
						// main element on the client. So we shouldn't include the main element in
						// this string. Instead we'll remove it - no need to remove the styles since
						// they will be added as regular styles since they go outside the MAIN element.
						sw = new StringWriter();
						//
						int df = pt.ToLower().IndexOf("div");
						// The callback HTML replaces the inner contents of the main element on the
						// client, so the outer wrapper must not be sent again. Whether a wrapper
						// is present is judged by whether the first "div" text, compared
						// case-insensitively, comes before the first "table" text.
						int tbf = pt.ToLower().IndexOf("table");
						if (df < tbf)
						{
							// remove the <div> and end </div>
							int startRemoveIdx = pt.IndexOf(">");
							// This drops everything up to and including the first '>', which is
							// the opening tag of the outer DIV. Any style markup written before
							// that DIV is dropped along with it.
							pt = pt.Remove(0, startRemoveIdx + 1);
							// This cuts from the last '<' to the end, which removes the closing
							// tag of the outer DIV. It assumes that tag is the last markup in the
							// string.
							int removeIdx = pt.LastIndexOf("<");
							pt = pt.Remove(removeIdx, pt.Length - removeIdx);
						}


						sw.Write(pt);
						return sw;
					}
					else if ( requestType == "json" )
					{
						// For a "json" request only the control properties are written. No HTML is
						// rendered in this case.
						EnsureRenderer();
						sw.Write( ((WebDayViewRenderer)renderer).GetControlProps() );
						return sw;
					}

					break;
			}

			return sw;
		}
		#endregion ISmartCallbackRender Members

	} 
}
