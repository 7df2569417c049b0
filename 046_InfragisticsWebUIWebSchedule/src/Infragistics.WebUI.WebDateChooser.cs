namespace Infragistics.WebUI.WebSchedule
{
    using System;
    using System.Globalization;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using Infragistics.WebUI.Design;
    using Infragistics.WebUI.Shared;
    using Infragistics.WebUI.WebDropDown;
    
	
    	/// <summary>
	/// <p class="body">The client-side events to configure functionality on the client. For example, you can specify what happens when the layout of the control is initialized or when the control filters data.</p>
	/// <p class="body">Many of these events correspond to server-side events, and likewise fire in the same order.</p>
	/// <p class="body">Javascript Events</p>
                /// <p/>
                /// <div class="JSEventIntro"><p/>
                /// <p class="body">Custom events written in the JavaScript programming language can determine various aspects of client-side behavior after the user clicks buttons in the WebDateChooser control..</p>
                /// <p class="body">When using the Bind() UltraWebGrid client-side object method to bind an event-handler function to an event, you must specify the event name minus the "On" prefix. For example, you use "InitializeDateChooser" instead of "OnInitializeDateChooser".</p>
            /// </div>
        /// </summary>
    public class WebDateChooserClientSideEvents : Infragistics.WebUI.WebDropDown.ClientSideEvents
    {
        /// <summary>
        /// This is an assembly-qualified type name. It lets the design-time editor load without a
        /// compile-time reference to the design assembly, so the version and public key token in it
        /// must match the deployed design assembly.
        /// </summary>
        private const string ClientSideEventEditor =
            "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		private WebDateChooser dateChooser = null;

		/// <summary>
        /// Initializes a new instance of the WebDateChooserClientSideEvents class.
        /// </summary>
        /// <param name="dateChooser">A reference to the parent WebDateChooser control</param>
        public WebDateChooserClientSideEvents( WebDateChooser dateChooser )
        {
			// The parent control is kept so that the calendar handlers can be forwarded to its
			// Calendar and its state can be saved or loaded alongside this object's own state.
			this.dateChooser = dateChooser;
        }

		/// <summary>
		/// Every Calendar* property reads and writes through this getter. It dereferences
		/// dateChooser, so the events object must have been built with a non-null parent before any
		/// of those properties are used.
		/// </summary>
		private CalendarClientSideEvents CalendarEvents
		{
			get { return dateChooser.Calendar.ClientSideEvents; }
		}		

		
		/// <summary>
		/// Defines the actions that the control performs when initializing at the client side. The control fires the event when the client-side code initializes the WebDateChooser control, prior to creating any child controls.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// 
		/// Use this handler to customize the state of the WebDateChooser control after the server control has downloaded the layout to the client.
		/// </p>
		/// 
		/// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>InitializeDateChooser</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
		/// 
		/// <p class="body">The event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oDateChooser</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebDateChooser.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// 
        /// </remarks>
        /// <seealso cref="OnBlur"/>
        /// <seealso cref="InvalidDateEntered"/>
        /// <seealso cref="CalendarValueChanged"/>
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_InitializeDateChooser")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[ClientSideEventArguments( "oDateChooser" )]    
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		public string InitializeDateChooser
		{
			get
			{	
				// A handler that was never set has no entry in the state bag and reads back as an
				// empty string, never as null. This keeps the Length checks in HasData from
				// failing.
				object inObject = ViewState["InitializeDateChooser"];

				// Setting the property to null removes nothing from the bag, but it still reads
				// back as an empty string because of this check.
				if (inObject == null) return "";
				else return (string)inObject;
			}

			set
			{
				ViewState["InitializeDateChooser"] = value;
			}
		}


        /// <summary>
        /// Defines event handler actions that the control performs when control loses focus because the user selected a different Web Server control or clicked outside the active tab. The control fires the event when the control loses focus.
        /// </summary>
		/// <remarks>
        /// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>OnBlur</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
        /// 
        /// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oDateChooser</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebDateChooser.</p>
		/// 
        /// <p class="code">dummy</p>
        /// <p class="body">Not used.</p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// </remarks>
        /// <seealso cref="InitializeDateChooser"/>
        /// <seealso cref="InvalidDateEntered"/>
        /// <seealso cref="CalendarValueChanged"/>
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_OnBlur")]
		[ClientSideEventArguments("oDateChooser, dummy, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		public string OnBlur
		{
			get
			{	
				object inObject = ViewState["OnBlur"];

				if (inObject == null) return "";
				else return (string)inObject;
			}

			set
			{
				ViewState["OnBlur"] = value;
			}
		}

		
        /// <summary>
        /// Defines the event-handler actions that the control performs after user enters invalid data. The control fires the event after entry of invalid data.
        /// </summary>
		/// <remarks>
        /// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>InvalidDateEntered</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
        /// 
        /// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oDateChooser</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebDateChooser.</p>
		/// 
        /// <p class="code">oInvalidEventArgs</p>
        /// <p class="body">Object. A read-only, string value that describes the invalid string that was entered. </p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// </remarks>
        /// <seealso cref="InitializeDateChooser"/>
        /// <seealso cref="OnBlur"/>
        /// <seealso cref="CalendarValueChanged"/>
		[ClientSideEventArguments("oDateChooser,oInvalidEventArgs,oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_InvalidDateEntered")]
		public string InvalidDateEntered
		{
			get
			{ 
				object inObject = ViewState["InvalidDateEntered"]; 

				if (inObject == null) return "";
				else return (string)inObject;
			}
			set
			{ 
				ViewState["InvalidDateEntered"] = value; 
			}
		}

		/// <summary>
		/// This event corresponds to the DateClicked server-side event. The event fires when user clicks a day in the Calendar portion of the UltraWebDateChooser control. 
		/// </summary>
		/// <remarks>
        /// <p class="body">Use this event to capture the date that the user selects. Use the <b>oDate</b> event-procedure argument to get the value of the selected date.</p>
		/// 
		/// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>CalendarDateClicked</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
		/// 
		/// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oCalendar</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebCalendar.</p>
		/// 
		/// <p class="code">oDate</p>
		/// <p class="body">Date. The selected date as a string value.</p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// 
        /// </remarks>
        /// <seealso cref="CalendarMonthChanged"/>
        /// <seealso cref="CalendarMonthChanging"/>
        /// <seealso cref="CalendarValueChanged"/>
        /// <seealso cref="CalendarValueChanging"/>
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarDateClicked")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		public string CalendarDateClicked
		{
			// The handler is stored on the calendar's own client-side events rather than in this
			// object's state bag. This object's state bag is used only for InitializeDateChooser,
			// OnBlur and InvalidDateEntered.
			get  { return CalendarEvents.DateClicked; }
			set { CalendarEvents.DateClicked = value; }
		}
		

		/// <summary>
		/// This event corresponds to the MonthChanged server-side event. The event fires when you click a next or previous month element or when you press the <b>Page Up</b> or <b>Page Down</b> keys.	 
		/// </summary>
		/// <remarks>
        /// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>OnCalendarMonthChanged</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
		/// 
		/// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oCalendar</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebCalendar.</p>
		/// 
		/// <p class="code">oDate</p>
		/// <p class="body">Date. The value of the Date argument is the new month (new visible month that is shown after the month change).</p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// 
        /// </remarks>
        /// <seealso cref="CalendarDateClicked"/>
        /// <seealso cref="CalendarMonthChanging"/>
        /// <seealso cref="CalendarValueChanged"/>
        /// <seealso cref="CalendarValueChanging"/>
		[NotifyParentProperty(true)]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[DefaultValue("")]
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarMonthChanged")]
		public string CalendarMonthChanged
		{
			get  { return CalendarEvents.MonthChanged; }
			set  { CalendarEvents.MonthChanged = value; }
		}
		

		/// <summary>
		/// This event corresponds to the MonthChanging server-side event. The event fires just before WebDateChooser changes the visible month. You can call the <b>cancel()</b> method at the client-side to cancel the change. 
		/// </summary>
		/// <remarks>
        /// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>OnCalendarMonthChanging</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
		/// 
		/// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oCalendar</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebCalendar.</p>
		/// 
		/// <p class="code">oDate</p>
		/// <p class="body">Date. The value of the Date argument is the new month (new visible month that displays after the month change). </p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// 
        /// </remarks>
        /// <seealso cref="CalendarDateClicked"/>
        /// <seealso cref="CalendarMonthChanged"/>
        /// <seealso cref="CalendarValueChanged"/>
        /// <seealso cref="CalendarValueChanging"/>
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarMonthChanging")]
		public string CalendarMonthChanging
		{
			get  { return CalendarEvents.MonthChanging; }
			set  { CalendarEvents.MonthChanging = value; }
		}
		

		/// <summary>
		/// This event corresponds to the ValueChanged server-side event. The event fires when the selected date changes, even if the change is not client-side automatic postback.	 
		/// </summary>
		/// <remarks>
        /// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>OnCalendarValueChanged</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
		/// 
        /// <p class="body">Note: When you assign a date to the WebDateChooser programmatically, the control sets the WebDateChooser state but does not fire the ValueChanged event. </p>
        /// 
		/// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oCalendar</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebCalendar.</p>
		/// 
		/// <p class="code">oDate</p>
		/// <p class="body">Date. The new selected date.</p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// 
        /// </remarks>
        /// <seealso cref="CalendarDateClicked"/>
        /// <seealso cref="CalendarMonthChanged"/>
        /// <seealso cref="CalendarMonthChanging"/>
        /// <seealso cref="CalendarValueChanging"/>
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarValueChanged")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[DefaultValue("")]
		public string CalendarValueChanged
		{
			get  { return CalendarEvents.ValueChanged; }
			set  { CalendarEvents.ValueChanged = value; }
		}
		

		/// <summary>
		/// This event fires just before the selected date changes. Recall the <b>cancel</b>() method to cancel the selection.	  
		/// </summary>
		/// <remarks>
        /// <p class="body">Note: When you assign a date to the WebDateChooser programmatically, the control sets the WebDateChooser state but does not fire the ValueChanged event. </p>
        /// 
        /// <p class="body">Use the <b>Bind</b>() native UltraWebGrid client-side object method to bind custom event-handler functions to client-side events such as <b>OnCalendarValueChanging</b>. For more information on client-side event programming in WebDateChooser, see the <b>Client-Side Events</b> section's overview topic.</p>
		/// 
		/// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oCalendar</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebCalendar.</p>
		/// 
		/// <p class="code">oDate</p>
		/// <p class="body">Date. The proposed selected date.</p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// 
        /// </remarks>
        /// <seealso cref="CalendarDateClicked"/>
        /// <seealso cref="CalendarMonthChanged"/>
        /// <seealso cref="CalendarMonthChanging"/>
        /// <seealso cref="CalendarValueChanged"/>
		[ClientSideEventArguments("oCalendar, oDate, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarValueChanging")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		public string CalendarValueChanging
		{
			get  { return CalendarEvents.ValueChanging; }
			set  { CalendarEvents.ValueChanging = value; }
		}
		

		/// <summary>
		/// Indicates the client-side action that WebDateChooser performs when it is rendering cells for each day elements.	  
		/// </summary>
		/// <remarks>
		/// <p class="body">You can use the RenderDay event to modify the style of individual cell elements. For example, you could fill cells for weekend days with light gray, or fonts for cells of the 31st of every month with red.</p>
		/// <p class="body">WebDateChooser calls the event handler that is set for the CalendarRenderDay property for every cell that contains a day before rendering it. Therefore, when the WebDateChooser control has 42 visible days, the method is called 42 times. This event should execute without an expensive computation.</p>
		/// <p class="body">Do not call Calendar methods inside the event-handler procedure that can initiate a client-side refresh because the client is in the "refreshing" state and may not proceed until completion of the RenderDay event. After you call the Render procedure, the WebDateChooser flushes the contents of the day element for you.</p>
		/// <p class="body">When the Render procedure does not execute, WebDateChooser uses default style settings such as specified cell height and width that are defined at designtime.</p>
		/// <p class="body">With the oEvent argument, you can attempt to access any client-side events related to the action, such as a mouse click or mouse move.</p>
		/// 
		/// <p class="body">This event procedure has the following parameters:</p>
		/// 
		/// <p class="code">oCalendar</p>
		/// <p class="body">A reference to the control's client-side object model, UltraWebCalendar.</p>
		/// 
		/// <p class="code">oDay</p>
		/// <p class="body">An object that references the table cell that is used to render the day element.</p>
		/// 
		/// <p class="code">oEvent</p>
		/// <p class="body">A reference to the browser event object that triggers the event. Use the oEvent object to retrieve other information that is related to the event, such as event.keyCode.</p>
		/// 
		/// <p class="body">For detailed information on event procedure syntax, see the <b>WebDateChooser Client-Side Event Procedure Syntax</b> topic.</p>
		/// </remarks>
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("oCalendar, oDay, oEvent")]
		[LocalizedDescription("LD_WebDateChooserClientSideEvents_P_CalendarRenderDay")]
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		public string CalendarRenderDay
		{
			get  { return CalendarEvents.RenderDay; }
			set  { CalendarEvents.RenderDay = value; }
		}

        /// <summary>
        /// Returns a localized text when any client-side event is set; otherwise an empty string.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // Text is returned only when HasData is true. If the resource string cannot be found,
            // the result falls back to an empty string instead of throwing.
            if ( this.HasData() == true )
            {
                try
                {
                    s = SR.GetString("ToString_HasData");
                }
                catch  (System.Resources.MissingManifestResourceException)
                {
                }
            }

            return s;
        }

        internal bool HasData()
        {
            // When the base class reports that no data is possible, the check stops here and the
            // handler properties are never read.
            if (!IsDataPossible(this))
            { return false; }


            // Only these handlers count. The Calendar* handlers live on the calendar and are left
            // out, as are OnBlur and InvalidDateEntered, so setting only one of those leaves this
            // returning false and ToString returning empty text.
            return this.AfterCloseUp.Length > 0 ||
                this.AfterDropDown.Length > 0 ||
                this.BeforeDropDown.Length > 0 ||
                this.EditKeyDown.Length > 0 ||
                this.EditKeyUp.Length > 0 ||
                this.InitializeDateChooser.Length > 0 ||
                this.TextChanged.Length > 0 ||
                this.ValueChanged.Length > 0;
        }


        /// <summary>
        /// Restores view-state information from a previous request that was saved with the SaveViewState() method.
        /// </summary>
		/// <param name="savedState">A StateBag object that contains view-state information. The object type depends on the value that was saved when the SaveViewState method was called.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public override void LoadViewState(object savedState)
        {
            // The saved state is the two-slot array built by SaveViewState: slot 0 for this
            // object's own handlers and slot 1 for the calendar's. Anything that is not an object
            // array is ignored, so no state is restored from it.
            if (savedState is object[])
                {
                    object[] states = (object[])savedState;
                    if (states.Length > 0)
                        {
                            // The base state must be restored first. The calendar handlers are
                            // kept in a separate state bag owned by the calendar, so they are not
                            // part of states[0].
                            base.LoadViewState(states[0]);
                            // Slot 1 holds the calendar's event state and is loaded only when
                            // present. SaveViewState writes null there when the calendar has no
                            // handlers set, and an older or shorter array is read without indexing
                            // past its end.
                            if (states.Length > 1)
                                {
                                    ((IStateManager)CalendarEvents).LoadViewState(states[1]);
                                }
                        }
                }
        }

        /// <summary>
        /// Saves changes to the ViewState field since the TrackViewState() method was called. 
        /// </summary>
		/// <returns>Returns the object that contains all the view-state changes. This object must be saved in the ViewState field of the server control.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object SaveViewState()
        {
            // The array always has two slots, and this layout must match the one LoadViewState
            // reads. Slot 0 is this object's own ViewState and slot 1 is the calendar's
            // client-side events.
            object[] newstate = new object[2];
            newstate[0] = base.SaveViewState();
            // The calendar state is saved only when the chooser, its calendar field and at least
            // one calendar handler exist. Otherwise slot 1 is null. The check reads the calendar
            // field directly, so a calendar that was never created is not created just to save
            // state.
            newstate[1] = (dateChooser != null && dateChooser.calendar != null && dateChooser.calendar.ClientSideEvents.HasData() == true)
                ? ((IStateManager)CalendarEvents).SaveViewState() : null;

            return newstate;
        }

        /// <summary>
        /// Starts tracking changes to the ViewState field. 
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void TrackViewState()
        {
            base.TrackViewState();
            // Tracking is started on the calendar's events only when they already hold a handler,
            // which is the same condition used in SaveViewState. A handler assigned through one of
            // the Calendar* properties after this point is stored on the calendar and is not part
            // of this object's state bag.
            if (dateChooser != null && dateChooser.calendar != null && dateChooser.calendar.ClientSideEvents.HasData() == true)
            {
                ((IStateManager)(CalendarEvents)).TrackViewState();
            }
        }
    }

	/// <summary>
	/// Represents the WebDateChooser server control's <strong>AutoPostBack</strong> members and methods, which determine the controls client-side postback.	 
	/// </summary>
	/// <remarks>
    /// <p class="body">Auto postback determines whether the control causes automatic client-side postback to the server when a user takes a specific action at the client. For example, you can configure the WebDateChooser control to cause client-side postback when user clicks a day in the calendar. The client-to-server posting and returning process is conducted by a built-in Javascript file instead of explicit code that you need to write.</p>
	/// <p class="body">The control raises server-side client events when the client-side action occurs. For example, when cycling in the months the control's <b>CalendarMonthChanging </b>event occurs on the client. Similarly, the control also fires and responds to its server-side event called <b>CalendarMonthChanging</b>. You can configure to have these client and server events fire in concert. To cause client-side postback during the client-side event, you need to use this class.</p>
	/// <p class="body">Many properties of this class expose a corresponding server-side event with which they are concerned. You can enable client-side postback for a property or for the control in general (the <b>AutoPostBack</b> property of this control).</p>
	/// <p class="body">For example, when user changes the calendar month at the client, and if you did not set auto postback at the server side with the AutoPostBack property of the WebDateChooser control, you could still have the client fire the <b>CalendarMonthChanging</b> client event for you to respond with client-side scripting (without performing a page postback).</p>
	/// <p class="body">However, when you enable client-side postback for the <b>CalendarMonthChanging</b> client-side event:<br/>- the client fires the CalendarMonthChanging client-side event <br/>- the client causes client-side postback to the server <br/>- the server fires the MonthChanging server-side event.</p>
	/// 
	/// <p class="body">Note that the order of evenents is different for the CalendarMonthChanging client-side event.</p>
	/// 
    /// </remarks>
	/// <seealso cref="WebDateChooserClientSideEvents.CalendarMonthChanged"/>
	/// <seealso cref="WebDateChooserClientSideEvents.CalendarMonthChanging"/>
	public class WebDateChooserAutoPostBack : IStateManager
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the WebDateChooserAutoPostBack class.
        /// </summary>
		public WebDateChooserAutoPostBack() {}

        /// <summary>
        /// Initializes a new instance of the WebDateChooserAutoPostBack class for the given control.
        /// </summary>
        /// <param name="dateChooser">A reference to the parent WebDateChooser control</param>
		public WebDateChooserAutoPostBack(WebDateChooser dateChooser)
        {
            this.dateChooser = dateChooser;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Represents the WebDateChooser control's client-side postback for the <strong>ValueChanged</strong> server event.
        /// </summary>
        /// <remarks>
        /// <p class="body">When you set this property to <b>true</b>, the client event fires when the selected date changes and causes client-side postback to the server. On the server side, the control fires the <strong>ValueChanged</strong> server-side event.</p>
        /// <p class="body">The event fires even with client-side automatic postback enabled.</p>
        /// </remarks>
        /// <seealso cref="WebDateChooserClientSideEvents.CalendarValueChanged"/>
        [DefaultValue(false)]
        [LocalizedDescription("LD_WebDateChooserAutoPostBack_P_ValueChanged")]
        [NotifyParentProperty(true)]
        public bool ValueChanged
        {
            // An unset value reads as false, which matches the DefaultValue attribute on this
            // property.
            get { return null == ViewState["ValueChanged"] ? false : (bool)ViewState["ValueChanged"]; }
            set { ViewState["ValueChanged"] = value; }
        }

        /// <summary>
        /// Represents the WebDateChooser control's client-side postback for the <strong>MonthChanged</strong> server event.
        /// </summary>
        /// <remarks>
        /// <p class="body">When you set this property to <b>true</b>, the client event fires when user changes the display month and causes client-side postback to the server. On the server side, the control fires the <strong>MonthChanged</strong> server-side event.</p>
        /// </remarks>
        /// <seealso cref="WebDateChooserClientSideEvents.CalendarMonthChanged"/>
        [DefaultValue(false)]
        [LocalizedDescription("LD_WebDateChooserAutoPostBack_P_CalendarMonthChanged")]
        [NotifyParentProperty(true)]
        public bool CalendarMonthChanged
        {
            get 
            { 
                // When nothing has been stored here, the value comes from the calendar's own
                // auto-postback setting. That makes the calendar the source of truth until this
                // property is assigned. This path needs a non-null parent, so it fails on an
                // instance created with the parameterless constructor.
                if (null == ViewState["CalendarMonthChanged"]) 
	            {
                    return dateChooser.Calendar.AutoPostBack.VisibleMonthChanged;
	            }
                return (bool)ViewState["CalendarMonthChanged"];
            }
            set
            {
                // The calendar setting and this object's state bag are written in a single
                // assignment, so the two stay equal after every set. The value is also kept here
                // so that it survives postback alongside ValueChanged.
                ViewState["CalendarMonthChanged"] = dateChooser.Calendar.AutoPostBack.VisibleMonthChanged = value;
            }
        }

        #endregion Properties

        #region Methods
		
		/// <summary>
		/// Returns a string containing all the properties that are set to true.
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;
			if (ValueChanged)
				ret = "ValueChanged";

			if (CalendarMonthChanged)
			{
				// Names are separated by a single space. When both properties are true the result
				// is "ValueChanged CalendarMonthChanged", and when neither is true the result is
				// empty.
				if (ret.Length > 0) ret += " ";

				ret += "CalendarMonthChanged";
			}

			return ret;
		}
		#endregion Methods

        #region IStateManager Members

        /// <summary>
        /// Gets or sets whether changes to the view state are being tracked.
        /// </summary>
        protected bool IsTrackingViewState
        {
            get { return isTrackingViewState; }
            set { isTrackingViewState = value; }
        }

		/// <summary>
		/// Gets the state bag that holds the postback settings.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		protected StateBag ViewState
        {
            get
            {
                if (_viewState == null)
                {
                    // The state bag is created lazily with case-sensitive keys. If tracking has
                    // already started, the new bag must begin tracking at once, or values set now
                    // would be left out of SaveViewState.
                    _viewState = new StateBag(false);
                    if (IsTrackingViewState)
                    {
                        ((IStateManager)_viewState).TrackViewState();
                    }
                }
                return _viewState;
            }
        }

		bool IStateManager.IsTrackingViewState
        {
            get
            {
                return IsTrackingViewState;
            }
        }

		/// <summary>
		/// Restores the view state that was saved before.
		/// </summary>
		/// <param name="savedState">An object that represents the control state to be loaded.</param>
		void IStateManager.LoadViewState(object savedState)
        {
            // A null saved state means nothing was stored. In that case the bag is not created, so
            // a later SaveViewState call can still return null.
            if (savedState != null)
            {
                ((IStateManager)ViewState).LoadViewState(savedState);
            }
        }

        object IStateManager.SaveViewState()
        {
            object savedState = null;
            // If the bag was never created, nothing was ever set, so null is returned and no empty
            // bag is created just to be saved.
            if (_viewState != null)
            {
                savedState = ((IStateManager)ViewState).SaveViewState();
            }
            return savedState;
        }

		/// <summary>
		/// Marks the starting point to begin tracking and saving changes to the control as part of the control view state.
		/// </summary>
		void IStateManager.TrackViewState()
        {
            // A repeated call does nothing. A bag that already exists is told to start tracking,
            // while one created later starts tracking through the ViewState getter.
            if (IsTrackingViewState)
            {
                return;
            }

            IsTrackingViewState = true;

            if (_viewState != null)
            {
                ((IStateManager)_viewState).TrackViewState();
            }
        }

        #endregion IStateManager Members

        #region Private Members

        private bool isTrackingViewState;
		private StateBag _viewState;

        private WebDateChooser dateChooser;

        #endregion Private Members
	}
}
namespace Infragistics.WebUI.WebDropDown
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Resources;

    using Infragistics.WebUI.WebSchedule;
    using Infragistics.WebUI.Shared;
    
    

	/// <summary>
    /// Alignment of the drop-down panel relative to the parent UIElement.
    /// </summary>
    public enum DropDownAlignment 
	{
        /// <summary>
        /// Left drop-down alignment.
        /// </summary>
        Left = 0,
        
        /// <summary>
        /// Centered drop-down alignment.
        /// </summary>
        Center = 1,
        
        /// <summary>
        /// Right drop-down alignment.
        /// </summary>
        Right = 2
    }
    
    /// <summary>
    /// Effect type to use for animation tranitions.
    /// </summary>
    public enum ExpandEffectType
    {
        /// <summary>
        /// Value not specified.
        /// </summary>
        NotSet,
        /// <summary>
        /// Uses alpha-blend transition.
        /// </summary>
        Fade = 1, 
        /// <summary>
        /// Uses circular transition.
        /// </summary>
        Iris = 2,
        /// <summary>
        /// Uses slide transition.
        /// </summary>
        Slide = 3,
        /// <summary>
        /// Uses random dissolve transition.
        /// </summary>
        RandomDissolve = 4,
        /// <summary>
        /// Uses wipe transition.
        /// </summary>
        GradientWipe = 5,
        /// <summary>
        /// Uses pixelate animation.
        /// </summary>
        Pixelate = 6
    }

    /// <summary>
    /// Defines the layout algorithm to be used with the dropdown panel.
    /// </summary>
    public enum PanelLayout
    {
        /// <summary>
        /// Panel will grow depending on its content.
        /// </summary>
        Auto = 0,
        /// <summary>
        /// The panel properties height and width are considered.
        /// </summary>
        Fixed = 1
    }

    /// <summary>
    /// Selects between the normal style and the style used while the pointer hovers over an
    /// element.
    /// </summary>
    internal enum StyleType
    {
        Default = 0,
        Hover = 1
    }
}
namespace Infragistics.WebUI.WebSchedule
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Drawing.Text;
    using System.Resources;    

    using Infragistics.WebUI.Shared;
    

    #region enum DateFormat

    /// <summary>
    /// Represents different date and time formats.
    /// </summary>
    public enum DateFormat
    {
        /// <summary>
        /// Represents the various short date and time formats.
        /// </summary>
        Short = 0,
        /// <summary>
        /// Represents the various long date and time formats.
        /// </summary>
        Long = 1
    }

    #endregion enum DateFormat

    #region enum VisibleDays

    /// <summary>
    /// Represents the days of the month that are visible in the calendar portion of the web control.
    /// </summary>
    public enum VisibleDays
    {
        /// <summary>
        /// Represents all days in the calendar, when all calendar cells can be used to render days.
        /// </summary>
        AllDays = 0,
        /// <summary>
        /// Represents week-days in the calendar.
        /// </summary>
        WeekDays = 1,
        /// <summary>
        /// Represents no days in the calendar.
        /// </summary>
        None = 2
    }

    #endregion enum VisibleDays

    #region enum NullValueRepresentation

    /// <summary>
    /// Defines what SelectedDate property will return when the calendar has no selected date
    /// </summary>
    public enum NullValueRepresentation
    {
        /// <summary>
        /// Corresponds to null.
        /// </summary>
        NotSet = 0,
        /// <summary>
        /// Corresponds to System.DbNull.Value.
        /// </summary>
        DBNull = 1,
        /// <summary>
        /// Corresponds to null.
        /// </summary>
        Null = 2,
        /// <summary>
        /// Corresponds to System.DateTime.MinValue
        /// </summary>
        DateTime_MinValue = 3
    }

    #endregion enum NullValueRepresentation

    #region enum BrowserTarget

    /// <summary>
    /// Specifies if the uplevel or downlevel version of the control should be created.
    /// </summary>
    public enum BrowserTarget
    {
        /// <summary>
        /// Up-level version will be created.
        /// </summary>
        UpLevel = 0,

        /// <summary>
        /// Down-level version will be created.
        /// </summary>
        DownLevel = 1,

        /// <summary>
        /// Control will automatically determine which rendering target to use depending on the 
        /// browser-type
        /// </summary>
        Auto = 2 
    }

    #endregion enum BrowserTarget

    #region enum GridLinesType

    /// <summary>
    /// Specifies the grid line to show for the control.
    /// </summary>
	public enum GridLinesType 
	{
		/// <summary>
		/// No grid lines.
		/// </summary>
		None = 0,

		/// <summary>
		/// Vertical lines only.
		/// </summary>
		Vertical = 1,

		/// <summary>
		/// Horizontal lines only.
		/// </summary>
		Horizontal = 2,

		/// <summary>
        /// Both Horizontal and Vertical lines in the grid.
		/// </summary>
		Both = 3
	};

    #endregion enum GridLinesType

    #region enum CalendarStylePreset

    /// <summary>
    /// Represents all the style presets shipped with the web control.
    /// </summary>
    public enum CalendarStylePreset
	{
        /// <summary>
        /// Keeps the stylePreset setting as it is in memory (for designer support.)
        /// </summary>
		NoChange = 0,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Default = 1,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Simple = 2,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Professional1 = 3,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Professional2 = 4,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Classic = 5,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Colorful1 = 6,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Colorful2 = 7,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Blue1 = 8,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Blue2 = 9,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Blue3 = 10,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Rose = 11,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Silver = 12,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		Metal = 13,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		LightGray1 = 14,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
		LightGray2 = 15,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
        LightGray3 = 16,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
        LightGrayWithBorders = 17,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
        BlueWithBorders = 18,

        /// <summary>
        /// Loads the .xml file for the corresponding preset
        /// </summary>
        Black = 19,
	}

    #endregion enum CalendarStylePreset

    #region Interface ICalendar

    /// <summary>
    /// Represents a calendar with the capability to respond to selected dates.
    /// </summary>
    public interface ICalendar
    {
        /// <summary>
        /// Gets or sets the date currently selected in the calendar.
        /// </summary>
        DateTime SelectedDate { get; set; }
    }

    #endregion Interface ICalendar

    #region ICanDropDown

    /// <summary>
    /// Represents a web control that can hide and show a drop-down and relevant UI thereon.
    /// </summary>
    public interface ICanDropDown
    {
        /// <summary>
        /// This property does the following:
        /// <ol>
        /// <li>on down-level, this property toggles the display setting of drop-down decoration</li>
        /// <li>on up-level, this property toggles the expansion state of drop-down decoration</li>
        /// </ol>
        /// </summary>
        bool DropDownVisible { get; set; }
    }

    #endregion ICanDropDown

    #region ValueChangedHandler

    /// <summary>
    /// Represents the method that will handle the ValueChanged event of the WebDateChooser control.
    /// </summary>
    /// <param name="sender">
    /// The WebDateChooser control raising the event.
    /// </param>
    /// <param name="e">
    /// The strongly typed event arguments that contain relevant information specific to the ValueChanged server event.
    /// </param>
    public delegate void ValueChangedHandler(object sender, ValueChangedEventArgs e);
    #endregion

    #region PostChange

    /// <summary>
    /// Three states: None means no setting, while On and Off are explicit choices that override it.
    /// </summary>
    internal enum PostChange
    {
        None = 0,
        On = 1,
        Off = 2
    }

    #endregion PostChange

    #region VisibleMonthChangedHandler

    /// <summary>
    /// Represents the method that will handle the VisibleMonthChanged server event for the WebDateChooser control.
    /// </summary>
    /// <param name="sender">
    /// The WebDateChooser control raising the event.
    /// </param>
    /// <param name="e">
    /// The strongly typed event arguments that contain relevant information specific to the VisibleMonthChanged server event.
    /// </param>
    public delegate void VisibleMonthChangedHandler(object sender, VisibleMonthChangedEventArgs e);
    #endregion

    #region CalendarPresetNextPrevFormat

    /// <summary>
    /// Specifies the render type for the next/previous months area above the calendar.
    /// </summary>
    public enum CalendarPresetNextPrevFormat
    {
        /// <summary>
        /// No change.
        /// </summary>
        NoChange = -1,

        /// <summary>
        /// Custom Text.
        /// </summary>
        CustomText = 0,

        /// <summary>
        /// Short month names of the previous and next months appear in NextPreMonthText and NextPrevMonthImage.
        /// </summary>
        ShortMonth = 1,

        /// <summary>
        /// Full-length month names of the previous and next months appear in NextPreMonthText and NextPrevMonthImage.
        /// </summary>
        FullMonth = 2,

        /// <summary>
        /// Up/down triangle for the previous/next months appear in NextPreMonthText and NextPrevMonthImage.
        /// </summary>
        SmallTriangle = 3,

        /// <summary>
        /// Left/right triangle for the previous/next months appear in NextPreMonthText and NextPrevMonthImage.
        /// </summary>
        Triangle = 4
    }

    #endregion
}
