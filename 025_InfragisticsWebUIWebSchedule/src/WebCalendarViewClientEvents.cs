using System;
using System.ComponentModel;

using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
    /// <p class="body">The WebCalendarViewClientEvents class encapsulates client-side event handling for the WebCalendarView control.</p>
	/// </summary>
    public class WebCalendarViewClientEvents : SmartClientEvents
	{
		/// <summary>
		/// The editor is named by an assembly-qualified string rather than a type reference, so the
		/// design assembly is loaded only inside the designer; the version and key here must match
		/// the design assembly that is installed or the property editor will not load.
		/// </summary>
		private const string ClientSideEventEditorType = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		/// <summary>
		/// Each property reads and writes its handler through a fixed index into this array, so
		/// reordering, inserting or removing entries silently moves every property onto a different
		/// event key; append new names at the end and give the new property the next index.
		/// </summary>
		private static readonly string[] clientNames = new string[] {
			"initialize",
			"navigate",
			"renderday",
            "click",
            "dblclick",
            "mousedown",
            "mouseup"
		};

        #region Constructor

        /// <summary>
        /// Internal so that only the owning control creates this object; trackViewState is handed
        /// to the base class, which decides whether handler changes are kept across postbacks.
        /// </summary>
        internal WebCalendarViewClientEvents(object owner, bool trackViewState )
			: base(owner, trackViewState)
		{
		}

		#endregion //Constructor

        #region Initialize

        /// <summary>
        /// <p class="body">Fires when the client-side initialization executes.</p>
        /// </summary>
		[
			LocalizedDescription("LC_WebCalendarViewClientEvents_P_Initialize"),
			DefaultValue(""),
			NotifyParentProperty(true),
			ClientSideEventArguments("oCalendarView"),
			Editor(ClientSideEventEditorType, typeof(System.Drawing.Design.UITypeEditor))
		]
		public string Initialize
		{
			// Returns an empty string when no handler has been set, which matches DefaultValue("")
			// so the designer treats an unset handler as the default and does not persist it.
			get { return this.GetValue(WebCalendarViewClientEvents.clientNames[0], string.Empty); }
			set { this.SetValue(WebCalendarViewClientEvents.clientNames[0], value); }
		}

		#endregion //Initialize

        #region Navigate

		/// <summary>
        /// <p class="body">Fires when the client-side navigate executes.</p>
		/// <p class="body">The Navigate event is passed three parameters: CalendarView, oEvent, and date.
		/// </p>
		/// </summary>
		[
			LocalizedDescription("LC_WebCalendarViewClientEvents_P_Navigate"),
			DefaultValue(""),
			NotifyParentProperty(true),
			ClientSideEventArguments("oCalendarView, oEvent, date"),
			Editor(ClientSideEventEditorType, typeof(System.Drawing.Design.UITypeEditor))
		]
		public string Navigate
		{
			// The argument list given in ClientSideEventArguments is what the designer's editor
			// offers for the handler signature; keep it in step with the arguments the client
			// script actually passes.
			get { return this.GetValue(WebCalendarViewClientEvents.clientNames[1], string.Empty); }
			set { this.SetValue(WebCalendarViewClientEvents.clientNames[1], value); }
		}

        #endregion //Navigate

        #region RenderDay

		/// <summary>
        /// <p class="body">Fires when the client-side RenderDay executes.</p>
        /// <p class="body">The RenderDay event is passed three parameters: CalendarView, oEvent, and day.</p>
		/// </summary>
		[
			LocalizedDescription("LC_WebCalendarViewClientEvents_P_RenderDay"),
			DefaultValue(""),
			NotifyParentProperty(true),
			ClientSideEventArguments("oCalendarView, oEvent, day"),
			Editor(ClientSideEventEditorType, typeof(System.Drawing.Design.UITypeEditor))
		]
		public string RenderDay
		{
			get { return this.GetValue(WebCalendarViewClientEvents.clientNames[2], string.Empty); }
			set { this.SetValue(WebCalendarViewClientEvents.clientNames[2], value); }
		}

        #endregion //RenderDay

        #region Click

		/// <summary>
        /// <p class="body">Fires when the Click event executes.</p>
		/// </summary>
		[
			LocalizedDescription("LC_WebCalendarViewClientEvents_P_Click"),
			DefaultValue(""),
			NotifyParentProperty(true),
			ClientSideEventArguments("oCalendarView, oEvent, element"),
			Editor(ClientSideEventEditorType, typeof(System.Drawing.Design.UITypeEditor))
		]
		public string Click
		{
			get { return this.GetValue(WebCalendarViewClientEvents.clientNames[3], string.Empty); }
			set { this.SetValue(WebCalendarViewClientEvents.clientNames[3], value); }
		}

        #endregion //Click

        #region DblClick

		/// <summary>
        /// <p class="body">Fires when the DblClick event executes.</p>
		/// </summary>
		[
			LocalizedDescription("LC_WebCalendarViewClientEvents_P_DblClick"),
			DefaultValue(""),
			NotifyParentProperty(true),
			ClientSideEventArguments("oCalendarView, oEvent, element"),
			Editor(ClientSideEventEditorType, typeof(System.Drawing.Design.UITypeEditor))
		]
		public string DblClick
		{
			get { return this.GetValue(WebCalendarViewClientEvents.clientNames[4], string.Empty); }
			set { this.SetValue(WebCalendarViewClientEvents.clientNames[4], value); }
		}

        #endregion //DblClick

        #region MouseDown

		/// <summary>
        /// <p class="body">Fires when the MouseDown event executes.</p>
		/// </summary>
		[
			LocalizedDescription("LC_WebCalendarViewClientEvents_P_MouseDown"),
			DefaultValue(""),
			NotifyParentProperty(true),
			ClientSideEventArguments("oCalendarView, oEvent, element"),
			Editor(ClientSideEventEditorType, typeof(System.Drawing.Design.UITypeEditor))
		]
		public string MouseDown
		{
			get { return this.GetValue(WebCalendarViewClientEvents.clientNames[5], string.Empty); }
			set { this.SetValue(WebCalendarViewClientEvents.clientNames[5], value); }
		}

        #endregion //MouseDown

        #region MouseUp

		/// <summary>
        /// <p class="body">Fires when the MouseUp event executes.</p>
		/// </summary>
		[
			LocalizedDescription("LC_WebCalendarViewClientEvents_P_MouseUp"),
			DefaultValue(""),
			NotifyParentProperty(true),
			ClientSideEventArguments("oCalendarView, oEvent, element"),
			Editor(ClientSideEventEditorType, typeof(System.Drawing.Design.UITypeEditor))
		]
		public string MouseUp
		{
			get { return this.GetValue(WebCalendarViewClientEvents.clientNames[6], string.Empty); }
			set { this.SetValue(WebCalendarViewClientEvents.clientNames[6], value); }
		}

        #endregion //MouseUp

        #region GetClientEventNameList

		/// <summary>
        /// Returns a string array of all valid client-side event names.
		/// </summary>
		protected override string[] GetClientEventNameList()
		{
			// Returns the shared static array itself, so any caller that writes into it changes
			// the event names for every instance; the base class uses this list as the full set of
			// recognised client event names.
			return WebCalendarViewClientEvents.clientNames;
		}

        #endregion //GetClientEventNameList
    }
}
