using System;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// Defines client events exposed by WebCalendarView objects.
	/// </summary>
	public partial class WebCalendarViewClientEvents : SmartClientEvents
	{

		#region Code that is always specific to UberClientEvents classes

		/// <summary>
		/// Internal so only the owning control creates it; trackViewState decides whether values
		/// set from here on are tracked in view state.
		/// </summary>
		internal WebCalendarViewClientEvents( object owner, bool trackViewState )
			: base( owner, trackViewState )
		{
		}

		#endregion // Code that is always specific to UberClientEvents classes

		#region Event Names

		/// <summary>
		/// Order must match the EventId values: each property indexes this array with
		/// (int)EventId.X, so inserting or reordering a name without the matching enum change binds
		/// a property to the wrong client event. The strings are the keys under which handlers are
		/// stored and the names reported to the base class.
		/// </summary>
		private static readonly string[] clientNames = new string[] {
			"initialize", "navigate", 
			"renderday", "click", 
			"dblclick", "mousedown", 
			"mouseup" };

		#endregion // Event Names

		#region Events

		/// <summary>
		/// Clientside event that is triggered after the WebCalendarView is initialized.
		/// </summary>
		[LocalizedDescription("LC_WebCalendarViewClientEvents_P_Initialize")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendarView")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Initialize
		{
			get
			{
				// Unset handlers read as string.Empty, which matches the DefaultValue("")
				// attribute so the designer does not persist an empty handler.
				return GetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.Initialize ], string.Empty);
			}
			set
			{
				// The value is stored under the same key the getter reads, so renaming a client
				// name moves every stored handler to a new key and existing values are no longer
				// found.
				SetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.Initialize ], value);
			}
		}


		/// <summary>
		/// Clientside event that is triggered when caleneder is navigated to another date.
		/// </summary>
		[LocalizedDescription("LC_WebCalendarViewClientEvents_P_Navigate")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendarView, oEvent, date")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Navigate
		{
			get
			{
				// The ClientSideEventArguments attribute on this property lists oCalendarView,
				// oEvent and date, which the designer offers when generating a handler.
				return GetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.Navigate ], string.Empty);
			}
			set
			{
				SetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.Navigate ], value);
			}
		}

		/// <summary>
		/// Clientside event that is triggered when a calendar day is about to render.
		/// </summary>
		[LocalizedDescription("LC_WebCalendarViewClientEvents_P_RenderDay")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendarView, oEvent, day")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string RenderDay
		{
			get
			{
				// The handler gets oCalendarView, oEvent and day, and fires before the day is
				// drawn.
				return GetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.RenderDay ], string.Empty);
			}
			set
			{
				SetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.RenderDay ], value);
			}
		}

		/// <summary>
		/// Clientside event that is triggered when the user clicks either a calendar day or invisible area not containing child elements.
		/// </summary>
		[LocalizedDescription("LC_WebCalendarViewClientEvents_P_Click")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendarView, oEvent, element")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string Click
		{
			get
			{
				// The click, double-click, mouse-down and mouse-up handlers all get the element
				// under the mouse as their third argument, either a day or an empty area.
				return GetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.Click ], string.Empty);
			}
			set
			{
				SetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.Click ], value);
			}
		}

		/// <summary>
		/// Clientside event that is triggered when the user double-clicks either a calendar day or invisible area not containing child elements.
		/// </summary>
		[LocalizedDescription("LC_WebCalendarViewClientEvents_P_DblClick")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendarView, oEvent, element")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string DblClick
		{
			get
			{
				return GetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.DblClick ], string.Empty);
			}
			set
			{
				SetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.DblClick ], value);
			}
		}

		/// <summary>
		/// Clientside event that is triggered when the user presses down the mouse over either a calendar day or invisible area not containing child elements.
		/// </summary>
		[LocalizedDescription("LC_WebCalendarViewClientEvents_P_MouseDown")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendarView, oEvent, element")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string MouseDown
		{
			get
			{
				return GetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.MouseDown ], string.Empty);
			}
			set
			{
				SetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.MouseDown ], value);
			}
		}

		/// <summary>
		/// Clientside event that is triggered when the user releases the mouse button when it was pressed down over either a calendar day or invisible area not containing child elements.
		/// </summary>
		[LocalizedDescription("LC_WebCalendarViewClientEvents_P_MouseUp")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[ClientSideEventArguments("oCalendarView, oEvent, element")]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		public string MouseUp
		{
			get
			{
				// MouseUp is keyed separately from MouseDown, so a handler set on one is not run
				// for the other.
				return GetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.MouseUp ], string.Empty);
			}
			set
			{
				SetValue(WebCalendarViewClientEvents.clientNames[ (int)EventId.MouseUp ], value);
			}
		}

		#endregion // Events

		#region Base Class Overrides

		/// <summary>
		/// Returns a string array containing the names of the client events.
		/// </summary>
		/// <returns>The array of client event names.</returns>
		protected override string[] GetClientEventNameList()
		{
			// The shared static array is returned, not a copy, so a caller that writes into it
			// changes the event keys for every instance.
			return WebCalendarViewClientEvents.clientNames;
		}

		#endregion // Base Class Overrides
	}
}
