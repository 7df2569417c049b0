using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
    /// <summary>
    /// Client events supported by the <see cref="WebScheduleInfo"/> control.
    /// </summary>
    public class WebScheduleInfoClientEvents : Infragistics.WebUI.WebControls.SmartClientEvents
    {
        /// <summary>
        /// The owner is kept by the base class and later cast to WebScheduleInfo in IsAutoPostBack,
        /// so it should be the schedule control this object belongs to. trackViewState is passed
        /// straight to the base, which decides whether handler assignments made now are persisted
        /// across postbacks.
        /// </summary>
        internal WebScheduleInfoClientEvents(object owner, bool trackViewState) : base(owner, trackViewState)
        {
        }

        /// <summary>
        /// The order of this array is a contract. Each property reads and writes its handler by a
        /// fixed index into it, IsAutoPostBack tests a raw index into it, and
        /// GetClientEventNameList hands the same array to the base class. New names belong at the
        /// end, and an entry should never be removed or reordered without renumbering every index
        /// that refers to it. The strings double as the view state keys, so renaming one makes
        /// handler values saved under the old key unreachable.
        /// </summary>
        private static readonly string[] clientNames = new string[]
		{
			"ActiveDayChanging",
			"ActiveDayChanged",
			"ActivityAdding",
			"ActivityDialogEdit",
            "ActivityUpdating",
            "ActivityDeleting",
			"ActivityDialogOpening",
			"ReminderDialogOpening",
			"ActiveResourceChanging",
			"ActiveResourceChanged",
		};

        /// <summary>
        /// Occurs when the control's active day is changing, but before any updating or events have come into effect. 
        /// This event is notified after an <see cref="Infragistics.WebUI.UltraWebScheduler.ActivityCollection"/> is bound to it, or when a user begins switching active day by clicking an active day button.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// You can set Cancel to true in the event arguments within this event to cancel the event and prevent the active day from changing.
        /// </para>     
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>                  
        /// <p class="note">
        /// <b>Note:</b> After the active day event is fired, the control will be updated either by postback or a client side ajax callback.
        /// This operation might take some time. <br />
        /// This time is configurable by the <see cref="Infragistics.WebUI.Shared.CallbackManagerBase.NavigatingWaitTime"/> setting of the <see cref="Infragistics.WebUI.WebDataInput.WebAsyncRefreshPanel"/>.
        /// </p>
        /// <p class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </p>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, oldDate, newDate")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ActiveDayChanging")]
        public string ActiveDayChanging
        {
            get
            {
                // An unset handler reads as an empty string, never null, matching the DefaultValue
                // attribute so the designer does not serialize untouched events. The same pattern
                // holds for every event property below.
                return this.GetValue(clientNames[0], string.Empty);
            }
            set
            {
                // The value is stored under the name "ActiveDayChanging", which is also the view
                // state key. It is stored as given, with no check here that it names an existing
                // client function.
                this.SetValue(clientNames[0], value);
            }
        }

        /// <summary>
        /// Occurs after the control's active day changes.
        /// </summary>
        /// <remarks>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>   
        /// <p class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </p>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, newDate")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ActiveDayChanged")]
        public string ActiveDayChanged 
        {
            get
            {
                // Index 1 must stay "ActiveDayChanged". Unlike the changing event, this one has no
                // oldDate argument.
                return this.GetValue(clientNames[1], string.Empty);
            }
            set
            {
                this.SetValue(clientNames[1], value);
            }
        }        

        /// <summary>
        /// Occurs when the user is trying to add a new activity.  
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// You can set the LaunchDialog property to false and the ServerUpdate property to true in this 
        /// event to add the activity directly through server-side code as opposed to launching the 
        /// edit dialog from the client.
        /// </para>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>
        /// <para class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </para>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, oActivity, id")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ActivityAdding")]
        public string ActivityAdding 
        {
            get 
            {
                // Index 2 must stay "ActivityAdding".
                return this.GetValue(clientNames[2], string.Empty);
            }
            set 
            {
                // Assigning a handler here does not by itself cause a postback. IsAutoPostBack
                // answers false for this event.
                this.SetValue(clientNames[2], value);
            }
        }
   
        /// <summary>
        /// Occurs while an activity is being edited on the client.  
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// You can set the LaunchDialog property to false and the ServerUpdate property to true in this 
        /// event to edit the activity directly through server-side code as opposed to launching the 
        /// edit dialog from the client.
        /// </para>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>              
        /// <p class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </p>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, oActivityEditProps")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ActivityDialogEdit")]
        public string ActivityDialogEdit
        {
            get 
            {
                // Index 3 must stay "ActivityDialogEdit". This handler receives the edit
                // properties object rather than the activity itself.
                return this.GetValue(clientNames[3], string.Empty);
            }
            set 
            {
                this.SetValue(clientNames[3], value);
            }
        }

        /// <summary>
        /// Occurs when an activity is being added or updated.  
        /// </summary>
        /// <remarks>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>              
        /// <p class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </p>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, oActivityUpdateProps, oActivity, id")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ActivityUpdating")]
        public string ActivityUpdating
        {
            get 
            {
                // Index 4 must stay "ActivityUpdating". Per the summary, it covers both adding and
                // updating, so a handler can fire for new activities as well.
                return this.GetValue(clientNames[4], string.Empty);
            }
            set 
            {
                this.SetValue(clientNames[4], value);
            }
        }        

        /// <summary>
        /// Occurs when an activity is being deleted from the client.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// You can set the LaunchDialog property to false and the ServerUpdate property to true in this 
        /// event to delete the activity directly through server-side code as opposed to deleting the 
        /// activity from the client.
        /// </para>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>    
        /// <p class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </p>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, oActivity, id")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ActivityDeleting")]
        public string ActivityDeleting
        {
            get 
            {
                // Index 5 must stay "ActivityDeleting".
                return this.GetValue(clientNames[5], string.Empty);
            }
            set 
            {
                this.SetValue(clientNames[5], value);
            }
        }

        /// <summary>
        /// Occurs when the edit dialog for activities is opening.
        /// </summary>
        /// <remarks>
        /// <para class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </para> 
        /// <p class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </p>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, oDialog, oActivity")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ActivityDialogOpening")]
        public string ActivityDialogOpening
        {
            get 
            {
                // Index 6 must stay "ActivityDialogOpening".
                return this.GetValue(clientNames[6], string.Empty);
            }
            set 
            {
                this.SetValue(clientNames[6], value);
            }
        }

        /// <summary>
        /// Occurs when the reminder dialog is opening.
        /// </summary>
        /// <remarks>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>      
        /// <p class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </p>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfo_P_ReminderDialogOpening")]
        public string ReminderDialogOpening
        {
            get 
            {
                // Index 7 must stay "ReminderDialogOpening". Its handler receives only the
                // schedule info and event objects.
                return this.GetValue(clientNames[7], string.Empty);
            }
            set 
            {
                this.SetValue(clientNames[7], value);
            }
        }

        /// <summary>
        /// Occurs when the active resource is beginning to change, but before any other event handlers or updating has come into effect. 
        /// This event is raised after an <see cref="Infragistics.WebUI.UltraWebScheduler.ActivityCollection"/> is bound to the control or when the user switches display resources by clicking a resource header link or resource tab.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// You can set Cancel to true in the event arguments for the <see cref="ActiveResourceChanging"/> event to cancel the event and prevent the active resource from changing.
        /// Changing the active resource involves an update of the underlying ActivityCollection. This operation might take some time. 
        /// The time needed depends on the amount of events shown on the current page of the control and this time is configurable by the <see cref="Infragistics.WebUI.Shared.CallbackManagerBase.NavigatingWaitTime"/> setting of the <see cref="Infragistics.WebUI.WebDataInput.WebAsyncRefreshPanel"/> of the control.
        /// </para>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>    
        /// <para class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </para>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent, newResKey")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfoClientEvents_P_ARChanging")]
        public string ActiveResourceChanging 
        {
            get 
            {
                // Index 8 must stay "ActiveResourceChanging". Its handler receives the new
                // resource key.
                return this.GetValue(clientNames[8], string.Empty);
            }
            set 
            {
                this.SetValue(clientNames[8], value);
            }
        }

        /// <summary>
        /// Occurs after the control's active resource changes.
        /// </summary>
        /// <remarks>
        /// <p class="note">
        /// <b>Note:</b> This is a client-side event.  Please see the 
        /// <a href="iggrid_clientside_events.html"> Client-Side Events for the WebGrid</a> topic for more 
        /// information and detailed code examples on how to consume this event.
        /// </p>   
        /// <para class="body">
        /// See Also:  <see cref="Infragistics.WebUI.WebSchedule.WebScheduleInfo"/> for a code example.  
        /// </para>        
        /// </remarks>
        [NotifyParentProperty(true)]
		[ClientSideEventArguments("oScheduleInfo, oEvent")]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [LocalizedDescriptionAttribute("LC_WebScheduleInfoClientEvents_P_ARChanged")]
        public string ActiveResourceChanged 
        {
            get 
            {
                // Index 9 is the last entry. A new event's name should be appended after it at
                // index 10 rather than inserted, so the existing indexes stay valid.
                return this.GetValue(clientNames[9], string.Empty);
            }
            set 
            {
                this.SetValue(clientNames[9], value);
            }
        }

        /// <summary>
        /// Each index is a position in clientNames, and only index 1 (ActiveDayChanged) can report
        /// auto postback. An active day change posts back when the owner reports active-day events
        /// registered, so the server handlers for the day change can run.
        /// Every other event answers false and stays purely client-side. The cast assumes the owner
        /// passed to the constructor is a WebScheduleInfo; any other owner makes this throw
        /// InvalidCastException.
        /// </summary>
        protected override bool IsAutoPostBack(int indexOfClientEventName)
        {
            // The literal 1 is tied to the order of clientNames. Inserting or reordering names
            // above "ActiveDayChanged" silently moves the postback rule onto a different event, so
            // this index must be updated together with the array.
            if (indexOfClientEventName == 1)
                         return ((WebScheduleInfo)this.Owner).ActiveDayEventsRegistered();
            
            return false;
        }

        /// <summary>
        /// This returns the shared static array itself rather than a copy. The base class therefore
        /// sees the same ten names in the same order as the indexes used by the properties and by
        /// IsAutoPostBack. Writing into the returned array would change the keys for every
        /// instance.
        /// </summary>
        protected override string[] GetClientEventNameList()
        {
            return WebScheduleInfoClientEvents.clientNames;
        }  
    }
}
