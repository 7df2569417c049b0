#region Using directives
		
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using System.Security.Permissions;

using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Design;

using System.Drawing.Design;
using Infragistics.WebUI.WebSchedule;


#endregion

namespace Infragistics.WebUI.WebSchedule
{
	public class WebScheduleInfoClientEvents : Infragistics.WebUI.WebControls.SmartClientEvents
	{
		/// <summary>
		/// Each property reads and writes the entry at its own index here, and IsAutoPostBack
		/// compares indexes against ScheduleInfoClientEventIndex. The order must therefore match
		/// that enum, and inserting or reordering names would move handlers and postback behavior
		/// to the wrong events.
		/// </summary>
		private static readonly string[] clientNames = {"ActiveDayChanging",
														   "ActiveDayChanged",
														   "ActivityAdding",
														   "ActivityDialogEdit",
														   "ActivityUpdating",
														   "ActivityDeleting",
														   "ActivityDialogOpening",
														   "ReminderDialogOpening",
														   "ActiveResourceChanging",
                                                           "ActiveResourceChanged"};
		/// <summary>
		/// The owner is handed to the base class. IsAutoPostBack later casts it to WebScheduleInfo
		/// when checking the active day changed event, so that event needs that owner type.
		/// trackViewState is also passed to the base class.
		/// </summary>
		internal WebScheduleInfoClientEvents( object owner, bool trackViewState )
		: base( owner, trackViewState )
		{
		}
		
		#region Public Client Side Events

		#region ActiveDayChanging

        /// <summary>
        /// Client event that gets fired when the ActiveDay is about to be changed
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ActiveDayChanging")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oldDate, newDate")]
		public string ActiveDayChanging
		{
			get
			{
                // An unset handler reads back as an empty string, which matches DefaultValue("").
                // The designer therefore treats an empty string as "no handler" and does not
                // persist it.
                return GetValue(clientNames[0], string.Empty);
				
			}
			set
			{
				// The name string is also the key the value is saved under, so renaming an entry
				// in clientNames changes the key for this handler.
				this.SetValue( clientNames[0], (object)value );
			}
		}

		#endregion //ActiveDayChanging

		#region ActiveDayChanged

        /// <summary>
        /// Client event that gets fired when the ActiveDay is changed
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ActiveDayChanged")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, newDate")]
		public string ActiveDayChanged
		{
			get
			{
                return GetValue(clientNames[1], string.Empty);
				
			}
			set
			{
				this.SetValue( clientNames[1], (object)value );
			}
		}

		#endregion //ActiveDayChanged

		#region ActivityAdding

        /// <summary>
        /// Client event that gets fired when the a new Activity is being created
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ActivityAdding")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivity, id")]
		public string ActivityAdding
		{
			get
			{
                // Index 2 is the one event that IsAutoPostBack can report as posting back.
                return GetValue(clientNames[2], string.Empty);
				
			}
			set
			{
				// Setting a handler here may also trigger an automatic postback from the client,
				// through IsAutoPostBack, when the owner has active-day events registered.
				this.SetValue( clientNames[2], (object)value );
			}
		}

		#endregion //ActivityAdding

		#region ActivityDialogEdit
		
        /// <summary>
        /// Client event that gets fired before the ActivityDialog is being updated on the server (EnableActivityDialog = True)
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ActivityDialogEdit")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivityEditProps")]
		public string ActivityDialogEdit
		{
			get
			{
                return GetValue(clientNames[3], string.Empty);
				
			}
			set
			{
				this.SetValue( clientNames[3], (object)value );
			}
		}
		#endregion //ActivityDialogEdit

		#region ActivityUpdating

        /// <summary>
        /// Client event that gets fired before an Activity is being updated on the server
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ActivityUpdating")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivityUpdateProps, oActivity, id")]
		public string ActivityUpdating
		{
			get
			{
                return GetValue(clientNames[4], string.Empty);
				
			}
			set
			{
				this.SetValue( clientNames[4], (object)value );
			}
		}

		#endregion //ActivityUpdating

		#region ActivityDeleting

        /// <summary>
        /// Client event that gets fired when an Activity is being deleted
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ActivityDeleting")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivity, id")]
		public string ActivityDeleting
		{
			get
			{
                return GetValue(clientNames[5], string.Empty);
				
			}
			set
			{
				this.SetValue( clientNames[5], (object)value );
			}
		}

		#endregion //ActivityDeleting

		#region ActivityDialogOpening

        /// <summary>
        /// Client event that gets fired when the ActivityDialog is about to be opened (EnableActivityDialog = True)
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ActivityDialogOpening")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oDialog, oActivity")]
		public string ActivityDialogOpening
		{
			get
			{
                return GetValue(clientNames[6], string.Empty);
				
			}
			set
			{
				this.SetValue( clientNames[6], (object)value );
			}
		}

		#endregion //ActivityDialogOpening

		#region ReminderDialogOpening

        /// <summary>
        /// Client event that gets fired when the ReminderDialog is about to be opened (EnableActivityDialog = True)
        /// </summary>
        [LocalizedDescription("LC_WebScheduleInfo_P_ReminderDialogOpening")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent")]
		public string ReminderDialogOpening
		{
			get
			{
                return GetValue(clientNames[7], string.Empty);               				
			}
			set
			{
				this.SetValue( clientNames[7], (object)value );
			}
		}

		#endregion // ReminderDialogOpening


        #region ActiveResourceChanging

        /// <summary>
        /// Client event that gets fired when the active resource is about to be changed
        /// </summary> 
        [LocalizedDescription("LC_WebScheduleInfoClientEvents_P_ARChanging")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, newResKey")]
        public string ActiveResourceChanging
        {
            // This uses index 8 and follows the same key and default rules as the properties
            // above.
            get { return GetValue(clientNames[8], string.Empty); }
            set { SetValue(clientNames[8], value); }
        }

        #endregion //ActiveResourceChanging


        #region ActiveResourceChanged

        /// <summary>
        /// Client event that gets fired after the active resource is changed
        /// </summary> 
        [LocalizedDescription("LC_WebScheduleInfoClientEvents_P_ARChanged")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent")]
        public string ActiveResourceChanged
        {
            // This uses index 9, the last entry. Adding an event means adding its name after this
            // one so that existing indexes stay valid.
            get { return GetValue(clientNames[9], string.Empty); }
            set { SetValue(clientNames[9], value); }
        }

        #endregion //ActiveResourceChanged

		#endregion //Public Client Side Events
		/// <summary>
		/// Only an active day change posts back on its own, and only when the owning WebScheduleInfo
		/// reports that its active-day events are registered. The &amp;&amp; stops the owner cast
		/// from running for every other event, so only an ActiveDayChanged check needs the owner to
		/// be a WebScheduleInfo.
		/// </summary>
		protected override bool IsAutoPostBack(int indexOfClientEventName)
		{
            return indexOfClientEventName == (int)ScheduleInfoClientEventIndex.ActiveDayChanged
                && ((WebScheduleInfo)this.Owner).ActiveDayEventsRegistered();
		}
		
		/// <summary>
		/// This returns the shared static array itself, not a copy. Any change a caller makes to it
		/// would alter the names seen by every instance.
		/// </summary>
		protected override string[] GetClientEventNameList( )
        { 
			return clientNames;
		}
    }
}
