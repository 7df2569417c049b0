using System;
using System.ComponentModel;
using Infragistics.Web.UI.Framework;
using System.Drawing.Design;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// Defines the client events which can be attached to the <see cref="WebMonthCalendar"/> control.
    /// </summary>
    public class CalendarClientEvents : ClientEventsBase
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal CalendarClientEvents(WebMonthCalendar owner, bool trackViewState)
            : base(owner, trackViewState) 
        {
            // Registers this class's event names with the base so it can map each ID to its
            // serialized name; the order of _namesLocal has to match the ID constants.
            this.AddNames(_namesLocal);
        }

        #endregion //Constructor

        #region Private Vars

        /// <summary>
        /// IDs continue after the ones the base class uses, so they begin at 3. Each ID is the slot
        /// in the base property storage and is also the value PostBackAction receives.
        /// </summary>
        private const int VisibleMonthChangingID = 3;
        private const int VisibleMonthChangedID = 4;
        private const int SelectionChangingID = 5;
        private const int SelectionChangedID = 6;
        private const int RenderDayID = 7;
        private const int MouseDownID = 8;
        private const int MouseOverID = 9;
        private const int MouseOutID = 10;
        private const int KeyDownID = 11;
        private const int FocusID = 12; 
        private const int BlurID = 13;  
        private const int ListOpeningID = 14;   
        private const int ListOpenedID = 15;    
        private const int ListClosingID = 16;
        private const int ListClosedID = 17;    
        private const int ListAnimationStoppedID = 18;
        /// <summary>
        /// Has to equal both the length of _namesLocal and the count of IDs from 3 to 18, which is
        /// 16. Adding an event means changing all three.
        /// </summary>
        private const int NumberOfPropertiesLocal = 16;

        /// <summary>
        /// Position i holds the name for ID 3 + i. For example, index 0 is "VisibleMonthChanging"
        /// for ID 3 and index 15 is "ListAnimationStopped" for ID 18. Reordering the array maps
        /// names to the wrong events.
        /// </summary>
        private static string[] _namesLocal = new string[NumberOfPropertiesLocal]{ "VisibleMonthChanging", 
																				   "VisibleMonthChanged", 
																				   "SelectionChanging", 
																				   "SelectionChanged", 
																				   "RenderDay", 
																				   "MouseDown", 
																				   "MouseOver", 
																				   "MouseOut", 
                                                                                   "KeyDown",
																				   "Focus",
																				   "Blur",
																				   "ListOpening",
																				   "ListOpened",
																				   "ListClosing",
																				   "ListClosed",
																				   "ListAnimationStopped"
																				 };

        //Adjust for the number of overridden properties, ie. serialized event name strings defined in a subclass.
        /// <exclude />
        protected const int NumberOfProperties = ClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;

        #endregion //Private Vars

        #region Public Properties

        /// <summary>
        /// Defines the name of the function to be called when the visible month is changing in calendar.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="VisibleMonthChangingEventArgs"/> object  which 
        /// exposes two properties: <b>CurrentMonth</b> and <b>NewMonth</b> to get the currently visible month 
        /// DateTime value and to get the DateTime value for the month the calendar will display if the event 
        /// is not canceled.  This object also exposes a boolean property <b>Cancel</b> to determine if the 
        /// event should be canceled.
        /// </p>
        /// </summary>        
        /// <see cref="VisibleMonthChanged"/>
        [LocalizedDescription("LD_CalendarClientEvents_VisibleMonthChanging")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.VisibleMonthChangingEventArgs")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string VisibleMonthChanging
        {
            // The getter passes the literal 3 while the setter passes VisibleMonthChangingID. Both
            // must stay equal to the constant, or reads and writes go to different slots.
            get { return this.GetProperty(3); }
            set { this.SetProperty(VisibleMonthChangingID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the visible month has changed in the calendar.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="VisibleMonthChangedEventArgs"/> object  which 
        /// exposes one property <b>CurrentMonth</b> to get the currently visible month 
        /// DateTime value.
        /// </p>
        /// </summary>  
        /// <see cref="VisibleMonthChanging"/>      
        [LocalizedDescription("LD_CalendarClientEvents_VisibleMonthChanged")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.VisibleMonthChangedEventArgs")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string VisibleMonthChanged
        {
            // Literal 4 matches VisibleMonthChangedID, the slot the setter writes.
            get { return this.GetProperty(4); }
            set { this.SetProperty(VisibleMonthChangedID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the selection is changing in the calendar.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarSelectionChangingEventArgs"/> object  which 
        /// exposes two properties: <b>CurrentSelectedDate</b> and <b>NewSelectedDate</b> to get the currently selected date and to get the new selected date 
        /// DateTime value and to get the DateTime value for the selected date that will be selected if the event 
        /// is not canceled.  This object also exposes a boolean property <b>Cancel</b> to determine if the 
        /// event should be canceled.
        /// </p>
        /// </summary>        
        /// <see cref="SelectionChanged"/>
        [LocalizedDescription("LD_CalendarClientEvents_SelectionChanging")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarSelectionChangingEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string SelectionChanging
        {
            // Literal 5 matches SelectionChangingID, the slot the setter writes.
            get { return this.GetProperty(5); }
            set { this.SetProperty(SelectionChangingID, value); }
        } 

        /// <summary>
        /// Defines the name of the function to be called when selection has changed in the calendar.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarSelectionChangedEventArgs"/> object  which 
        /// exposes one property: <b>CurrentSelectedDate</b> to get the selected date.
        /// </p>
        /// </summary>  
        /// <see cref="SelectionChanging"/>      
        [LocalizedDescription("LD_CalendarClientEvents_SelectionChanged")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarSelectionChangedEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string SelectionChanged
        {
            // Literal 6 matches SelectionChangedID. It is one of the two events PostBackAction
            // maps to a postback flag.
            get { return this.GetProperty(6); }
            set { this.SetProperty(SelectionChangedID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the day is ready for render in calendar.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarRenderDayEventArgs"/> object  which 
        /// exposes the properties <b>RenderedDateTime</b>,<b>CssClass</b>,<b>DisplayMonthDate</b>,<b>IsVisibleOnMonth</b>,<b>IsWeekend</b> to get the DateTime value of the rendering day , set or get the CssClass
        /// , to determine if it is display month date or visible on month or weekend . 
        /// this object also exposes a boolean property <b>IsDisabled</b> to determine if the 
        /// day is disabled.
        /// </p>
        /// </summary>  
        [LocalizedDescription("LD_CalendarClientEvents_RenderDay")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarRenderDayEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string RenderDay
        {
            // Literal 7 matches RenderDayID, the slot the setter writes.
            get { return this.GetProperty(7); }
            set { this.SetProperty(RenderDayID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the mouse down on the calendar's area.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CancelEventArgs"/> object
        /// to determine if the 
        /// event should be canceled.
        /// </p>
        /// </summary>  
        [LocalizedDescription("LD_CalendarClientEvents_MouseDown")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CancelEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string MouseDown
        {
            // Literal 8 matches MouseDownID, the slot the setter writes.
            get { return this.GetProperty(8); }
            set { this.SetProperty(MouseDownID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the mouse is over the calendar's area.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is an <see cref="EventArgs"/> object.
        /// </p>
        /// </summary>         
        [LocalizedDescription("LD_CalendarClientEvents_MouseOver")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string MouseOver
        {
            // Literal 9 matches MouseOverID, the slot the setter writes.
            get { return this.GetProperty(9); }
            set { this.SetProperty(MouseOverID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the mouse leaves the calendar's area.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is an <see cref="EventArgs"/> object.
        /// </p>
        /// </summary>         
        [LocalizedDescription("LD_CalendarClientEvents_MouseOut")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string MouseOut
        {
            // Literal 10 matches MouseOutID, the slot the setter writes.
            get { return this.GetProperty(10); }
            set { this.SetProperty(MouseOutID, value); }
        }   

        /// <summary>
        /// Defines the name of the function to be called when the key is down in the calendar's area.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CancelEventArgs"/> object
        /// to determine if the 
        /// event should be canceled.
        /// </p>
        /// </summary>    
        [LocalizedDescription("LD_CalendarClientEvents_KeyDown")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CancelEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string KeyDown
        {
            // Literal 11 matches KeyDownID, the slot the setter writes.
            get { return this.GetProperty(11); }
            set { this.SetProperty(KeyDownID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when calendar has focused.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is an <see cref="EventArgs"/> object.
        /// </p>
        /// </summary>    
        [LocalizedDescription("LD_CalendarClientEvents_Focus")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string Focus
        {
            // Literal 12 matches FocusID, the slot the setter writes.
            get { return this.GetProperty(12); }
            set { this.SetProperty(FocusID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when calendar loses focus.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is an <see cref="EventArgs"/> object.
        /// </p>
        /// </summary>    
        [LocalizedDescription("LD_CalendarClientEvents_Blur")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string Blur
        {
            // Literal 13 matches BlurID, the slot the setter writes.
            get { return this.GetProperty(13); }
            set { this.SetProperty(BlurID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the calendar list is opening.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarListOpeningEventArgs"/> object
        /// which exposes 2 read only properties 
        /// <see cref="CalendarListOpeningEventArgs.ListType"/> to retreive ListType of the instance of the 
        /// calendar which raised the event and <see cref="CalendarListOpeningEventArgs.ListBoxWidth"/> to retrieve the width of the opened list.
        /// </p>
        /// </summary>        
        /// <see cref="ListOpened"/>
        [LocalizedDescription("LD_CalendarClientEvents_ListOpening")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarListOpeningEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string ListOpening
        {
            // Literal 14 matches ListOpeningID, the slot the setter writes.
            get { return this.GetProperty(14); }
            set { this.SetProperty(ListOpeningID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the calendar list is opened.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarListOpenedEventArgs"/> object
        /// which exposes 2 read only properties 
        /// <see cref="CalendarListOpenedEventArgs.ListType"/> and <see cref="CalendarListOpenedEventArgs.ListBoxWidth"/> to retreive ListType of the instance of the
        /// calendar which raised the event and the width of the opened list.
        /// </p>
        /// </summary>     
        /// <see cref="ListOpening"/>
        [LocalizedDescription("LD_CalendarClientEvents_ListOpened")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarListOpenedEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string ListOpened
        {
            // Literal 15 matches ListOpenedID, the slot the setter writes.
            get { return this.GetProperty(15); }
            set { this.SetProperty(ListOpenedID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the calendar list is closing.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarListCloseEventArgs"/> object,
        /// see <see cref="P:CalendarListCloseEventArgs.ListType"/>.
        /// </p>
        /// </summary>      
        [LocalizedDescription("LD_CalendarClientEvents_ListClosing")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarListCloseEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string ListClosing
        {
            // Literal 16 matches ListClosingID, the slot the setter writes.
            get { return this.GetProperty(16); }
            set { this.SetProperty(ListClosingID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the calendar list is closed.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarListCloseEventArgs"/> object,
        /// see <see cref="P:CalendarListCloseEventArgs.ListType"/>.
        /// </p>
        /// </summary> 
        [LocalizedDescription("LD_CalendarClientEvents_ListClosed")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarListCloseEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string ListClosed
        {
            // Literal 17 matches ListClosedID, the slot the setter writes.
            get { return this.GetProperty(17); }
            set { this.SetProperty(ListClosedID, value); }
        }

        /// <summary>
        /// Defines the name of the function to be called when the animation of the calendar list has stopped.
        /// <p class="body">The function takes two arguments. The first argument is the instance of the 
        /// <see cref="WebMonthCalendar"/> object which raised the event.
        /// </p>
        /// <p class="body">The second parameter is a <see cref="CalendarListAnimationStoppedEventArgs"/> object.
        /// </p>
        /// </summary> 
        [LocalizedDescription("LD_CalendarClientEvents_ListAnimationStopped")]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebMonthCalendar",
                                  "eventArgs", "Infragistics.Web.UI.CalendarListAnimationStoppedEventArgs")]
        [NotifyParentProperty(true)]   
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        public string ListAnimationStopped
        {
            // Literal 18 matches ListAnimationStoppedID, the last local slot. It is the 16th entry
            // counted by NumberOfPropertiesLocal.
            get { return this.GetProperty(18); }
            set { this.SetProperty(ListAnimationStoppedID, value); }
        }

        #endregion //Public Properties
        #region Base Class Overrides

        /// <summary>
        /// Overrides the base class to resolve the AutoPostBack flag which should be associated with the client event.
        /// </summary>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // Only SelectionChanged and VisibleMonthChanged can post back, and their setting comes
            // from the owner's AutoPostBackFlags. Every other ID, including the base class IDs,
            // returns Off. The cast assumes the owner is always a WebMonthCalendar, which the
            // constructor's parameter type ensures.
            if (indexOfClientEventName == SelectionChangedID)
                return ((WebMonthCalendar)Owner).AutoPostBackFlags.SelectionChanged;
            else if (indexOfClientEventName == VisibleMonthChangedID)
                return ((WebMonthCalendar)Owner).AutoPostBackFlags.VisibleMonthChanged;
            else
                return AutoPostBackFlag.Off;
        }

        #endregion //Base Class Overrides
    }
}
