using System;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.WebUI.WebControls;
using Infragistics.WebUI.Design;


namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Summary description for WebScheduleInfoClientEvents.
	/// </summary>
	public class WebScheduleInfoClientEvents : SmartClientEvents
	{
		/// <summary>
		/// The owner is stored by the base class and later cast to WebScheduleInfo in
		/// IsAutoPostBack, so it has to be a WebScheduleInfo. trackViewState is handed straight to
		/// the base class.
		/// </summary>
		internal WebScheduleInfoClientEvents(object owner, bool trackViewState) : base(owner, trackViewState)
		{
		}

		#region Events

		/// <summary>
		/// Fires before the active day changes, while the change can still be cancelled. This event fires when the user switches from one day/month to another.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ActiveDayChanging")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oldDate, newDate")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string ActiveDayChanging
		{
			// When no script has been assigned, the getter yields an empty string rather than
			// null, matching the DefaultValue of "" so the designer treats it as unset.
			get { return this.GetValue(clientNames[0], string.Empty); }
			set { this.SetValue(clientNames[0], value); }
		}

		/// <summary>
		/// Fires after the active day has been changed. This event fires when the user switches from one day/month to another.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ActiveDayChanged")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, newDate")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string ActiveDayChanged
		{
			get { return this.GetValue(clientNames[1], string.Empty); }
			set { this.SetValue(clientNames[1], value); }
		}

		/// <summary>
		/// Fires before adding an activity to an AnnualCalendar, DailyCalendar, MonthlyCalendar, QuaterlyCalendar or WeeklyCalendar.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ActivityAdding")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivity, id")]
		public string ActivityAdding
		{
			// IsAutoPostBack never answers true for index 2, so this hook does not post back to the
			// server from here.
			get { return this.GetValue(clientNames[2], string.Empty); }
			set { this.SetValue(clientNames[2], value); }
		}

		/// <summary>
		/// Fires before opening the dialog for editing the properties of an activity.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ActivityDialogEdit")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivityEditProps")]
		public string ActivityDialogEdit
		{
			get { return this.GetValue(clientNames[3], string.Empty); }
			set { this.SetValue(clientNames[3], value); }
		}

		/// <summary>
		/// Fires before updating an XmlDataTable Activity record. If True values are returned the new values will be applied.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ActivityUpdating")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivityUpdateProps, oActivity, id")]
		public string ActivityUpdating
		{
			get { return this.GetValue(clientNames[4], string.Empty); }
			set { this.SetValue(clientNames[4], value); }
		}

		/// <summary>
		/// Fires before deleting an activity in an AnnualCalendar, DailyCalendar, MonthlyCalendar, QuaterlyCalendar or WeeklyCalendar.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ActivityDeleting")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oActivity, id")]
		public string ActivityDeleting
		{
			get { return this.GetValue(clientNames[5], string.Empty); }
			set { this.SetValue(clientNames[5], value); }
		}

		/// <summary>
		/// Fires when an activity's dialog is about to be opened.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ActivityDialogOpening")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, oDialog, oActivity")]
		public string ActivityDialogOpening
		{
			get { return this.GetValue(clientNames[6], string.Empty); }
			set { this.SetValue(clientNames[6], value); }
		}

		/// <summary>
		/// Fires before the reminder dialog opens.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfo_P_ReminderDialogOpening")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent")]
		public string ReminderDialogOpening
		{
			get { return this.GetValue(clientNames[7], string.Empty); }
			set { this.SetValue(clientNames[7], value); }
		}

		/// <summary>
		/// Fires when the selected resource is about to change.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfoClientEvents_P_ARChanging")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent, newResKey")]
		public string ActiveResourceChanging
		{
			// Slot 8 belongs to ActiveResourceChanging, so these accessors must keep using the
			// same position as its entry in clientNames.
			get { return this.GetValue(clientNames[8], string.Empty); }
			set { this.SetValue(clientNames[8], value); }
		}

		/// <summary>
		/// Fires after the selected resource changed.
		/// </summary>
		[LocalizedDescription("LC_WebScheduleInfoClientEvents_P_ARChanged")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oScheduleInfo, oEvent")]
		public string ActiveResourceChanged
		{
			// Last entry in clientNames; a new event takes index 10 and needs a matching name
			// appended to the array.
			get { return this.GetValue(clientNames[9], string.Empty); }
			set { this.SetValue(clientNames[9], value); }
		}

		#endregion //Events

		#region Base Class Overrides

		/// <summary>
		/// Used to determine when to perform AutoPostBacks based on what events have client code and which don't
		/// </summary>
		/// <param name="indexOfClientEventName">Index of the StateField name associated to the event that the outcome of the AutoPostBack is being determined for.</param>
		/// <returns>True to cause an autopostback. False to cancel the autopostback.</returns>
		/// <remarks><p class="body">Base implementation allow for an autopostback unless the property is overridden to cancel the auto postback</p></remarks>
		protected override bool IsAutoPostBack(int indexOfClientEventName)
		{
			// The cast assumes the owner passed to the constructor is always a WebScheduleInfo;
			// any other owner makes this throw an InvalidCastException the first time autopostback
			// is evaluated.
			WebScheduleInfo schedule1 = (WebScheduleInfo)this.Owner;

			// Only the event at index 1 may cause an autopostback, and only when
			// the owner reports that its active day events are registered.
			//
			if (indexOfClientEventName == 1)
				return schedule1.ActiveDayEventsRegistered();


			// Every event other than ActiveDayChanged stays purely client-side, whatever script is
			// attached to it, so adds, edits, deletes, dialog and resource hooks never
			// trigger a round trip from here.
			return false;
		}

		/// <summary>
		/// Used to the the Client Event name associated with the specified index.
		/// </summary>
		/// <returns>The client event name.</returns>
		protected override string[] GetClientEventNameList()
		{
			// Returns the shared static array itself rather than a copy, so the base class sees
			// the same order the property accessors index by.
			return clientNames;
		}

		/// <summary>
		/// Each property reads and writes the slot at its own position in this array, and
		/// IsAutoPostBack receives positions into it, so entries must stay in this order. Inserting
		/// or reordering names silently rebinds existing properties and moves the autopostback rule
		/// off ActiveDayChanged; append new events at the end.
		/// </summary>
		private static readonly string[] clientNames = new string[]{ 
																   "ActiveDayChanging", 
																   "ActiveDayChanged", 
																   "ActivityAdding",
																   "ActivityDialogEdit", 
																   "ActivityUpdating", 
																   "ActivityDeleting",
																   "ActivityDialogOpening",
																   "ReminderDialogOpening",
																   "ActiveResourceChanging",
																   "ActiveResourceChanged"
															   };
		#endregion //Base Class Overrides
	}
}
