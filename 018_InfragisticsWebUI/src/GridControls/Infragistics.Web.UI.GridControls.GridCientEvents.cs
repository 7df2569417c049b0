/*
 * Stores the names of client-side JavaScript handlers for a WebDataGrid's events, one string
 * property per event. Each property reads and writes a slot in the base class through a fixed
 * integer ID. The constructor registers a list of event names whose order lines up with those IDs.
 * PostBackAction decides, for each event ID, whether firing that event in the browser posts back
 * to the server. KeyDown never does, HeaderCheckBoxClicked follows the grid's own settings, and
 * every other event falls through to the base class's rule.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Each public string property names a client handler. Its attributes tell the designer which
	/// arguments that handler receives and which editor to open for it.
	/// </summary>
	public class GridClientEvents : ClientEventsBase
	{
		// Constructors
		/// <summary>
		/// Constructor of the client-side events for the grid.
		/// </summary>
		/// <param name="owner">The grid that owns the events.</param>
		/// <param name="trackViewState">Whether to track changes to the event properties in ViewState.</param>
		protected internal GridClientEvents(WebDataGrid owner, bool trackViewState)
			: base(owner, trackViewState)
		{
			// Registers the fifteen local event names with the base class. A name's position in
			// _namesLocal lines up with the ID constants below, so the first entry, KeyDown,
			// matches ID 3 and the last, HeaderCheckBoxClicked, matches ID 17.
			AddNames(_namesLocal);
		}

		// Constants
		private const int KeyDownID = 3;
		/// <summary>
		/// Each ID is one more than the previous one and equals three plus the event's position in
		/// _namesLocal. For example, KeyPress is at position 1 and has ID 4. Reordering either the
		/// constants or the names without the other breaks that match.
		/// </summary>
		private const int KeyPressID = 4;
		private const int KeyUpID = 5;
		private const int MouseOverID = 6;
		private const int MouseOutID = 7;
		private const int MouseMoveID = 8;
		private const int MouseDownID = 9;
		private const int MouseUpID = 10;
		private const int ClickID = 11;
		private const int ContextMenuID = 12;
		private const int DoubleClickID = 13;
		private const int DataBindingID = 14;
		private const int DataBoundID = 15;
		private const int HeaderCheckBoxClickingID = 16;
		private const int HeaderCheckBoxClickedID = 17;

		/// <summary>
		/// Matches the fifteen entries of _namesLocal and the fifteen IDs from 3 through 17.
		/// </summary>
		private const int NumberOfPropertiesLocal = 15;
		/// <summary>
		/// IDs 0 to 2 are not declared in this class, and the local IDs fill 3 through 17, so the
		/// total is 3 + 15 = 18.
		/// </summary>
		protected const int NumberOfProperties = 18;

		// Properties
		[LocalizedDescription("LD_CV_GridEventsKeyDown")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string KeyDown
		{
			// DefaultValue("") marks the empty string as the unset value. As a result, the
			// designer writes a handler name into markup only when one has been set.
			get
			{
				return GetProperty(KeyDownID);
			}
			set
			{
				// The getter and setter of every property use the same ID constant, so a value
				// written here is read back by the matching getter.
				SetProperty(KeyDownID, value);
			}
		}

		/// <summary>
		/// Key events give their handlers BrowserEventArgs.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsKeyPress")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string KeyPress
		{
			get
			{
				return GetProperty(KeyPressID);
			}
			set
			{
				SetProperty(KeyPressID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsKeyUp")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string KeyUp
		{
			get
			{
				return GetProperty(KeyUpID);
			}
			set
			{
				SetProperty(KeyUpID, value);
			}
		}

		/// <summary>
		/// From MouseOver onward, the mouse and click handlers receive ItemEventArgs as their
		/// second argument instead of BrowserEventArgs.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsMouseOver")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseOver
		{
			get
			{
				return GetProperty(MouseOverID);
			}
			set
			{
				SetProperty(MouseOverID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsMouseOut")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseOut
		{
			get
			{
				return GetProperty(MouseOutID);
			}
			set
			{
				SetProperty(MouseOutID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsMouseMove")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseMove
		{
			get
			{
				return GetProperty(MouseMoveID);
			}
			set
			{
				SetProperty(MouseMoveID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsMouseDown")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseDown
		{
			get
			{
				return GetProperty(MouseDownID);
			}
			set
			{
				SetProperty(MouseDownID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsMouseUp")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string MouseUp
		{
			get
			{
				return GetProperty(MouseUpID);
			}
			set
			{
				SetProperty(MouseUpID, value);
			}
		}

		/// <summary>
		/// ContextMenu is declared before Click but has the higher ID (12 against 11). The ID
		/// constant decides the slot, not the order of declaration.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsContextMenu")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string ContextMenu
		{
			get
			{
				return GetProperty(ContextMenuID);
			}
			set
			{
				SetProperty(ContextMenuID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsClick")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string Click
		{
			get
			{
				return GetProperty(ClickID);
			}
			set
			{
				SetProperty(ClickID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsDoubleClick")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string DoubleClick
		{
			get
			{
				return GetProperty(DoubleClickID);
			}
			set
			{
				SetProperty(DoubleClickID, value);
			}
		}

		/// <summary>
		/// DataBinding's handler receives CancelEventArgs, so its arguments are declared as
		/// cancelable.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsDataBinding")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelEventArgs")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string DataBinding
		{
			get
			{
				return GetProperty(DataBindingID);
			}
			set
			{
				SetProperty(DataBindingID, value);
			}
		}

		/// <summary>
		/// DataBound lists only the sender argument; no event-arguments object is declared for its
		/// handler.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsDataBound")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string DataBound
		{
			get
			{
				return GetProperty(DataBoundID);
			}
			set
			{
				SetProperty(DataBoundID, value);
			}
		}

		/// <summary>
		/// The header check box pair differs in arguments: Clicking gets
		/// CancelHeaderCheckBoxEventArgs, while Clicked gets HeaderCheckBoxEventArgs. Only Clicked
		/// has its own postback rule in PostBackAction.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsHeaderCheckBoxClicking")]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelHeaderCheckBoxEventArgs")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[System.ComponentModel.NotifyParentProperty(true)]
		public string HeaderCheckBoxClicking
		{
			get
			{
				return GetProperty(HeaderCheckBoxClickingID);
			}
			set
			{
				SetProperty(HeaderCheckBoxClickingID, value);
			}
		}

		[LocalizedDescription("LD_CV_GridEventsHeaderCheckBoxClicked")]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.HeaderCheckBoxEventArgs")]
		[SwitchToDesignView(true)]
		[DefaultValue("")]
		[System.ComponentModel.NotifyParentProperty(true)]
		public string HeaderCheckBoxClicked
		{
			get
			{
				return GetProperty(HeaderCheckBoxClickedID);
			}
			set
			{
				SetProperty(HeaderCheckBoxClickedID, value);
			}
		}

		/// <summary>
		/// The indexOfClientEventName argument is the same ID the property accessors use. The
		/// method returns Off, On or Async for that event and defers to the base class for IDs it
		/// does not handle itself.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			switch (indexOfClientEventName)
			{
			// KeyDown returns Off whatever the base class would answer, so key-down in the grid
			// never requests a postback from this method.
			case KeyDownID:
				return AutoPostBackFlag.Off;
			}

			// Worked cases: HeaderCheckBoxChecked true and EnableAjax false gives On;
			// HeaderCheckBoxChecked true and EnableAjax true gives Async; HeaderCheckBoxChecked
			// false gives Off whatever EnableAjax is.
			if (indexOfClientEventName == HeaderCheckBoxClickedID)
			{
				// be careful here when HeaderCheckBoxChecked is false because we do not want to use PostbackAction
				if ((Owner as WebDataGrid).AutoPostBackFlags.HeaderCheckBoxChecked == false)
				{
					// Returning Off here means the base class is never consulted for this event
					// while the grid's HeaderCheckBoxChecked flag is false.
					return AutoPostBackFlag.Off;
				}
				else
				{
					// With the flag on, EnableAjax chooses between a full postback (On) and an
					// asynchronous one (Async).
					if ((Owner as WebDataGrid).EnableAjax == false)
						return AutoPostBackFlag.On;
					else
						return AutoPostBackFlag.Async;
				}
			}

			// All other IDs take the base class's answer, including KeyPress, the mouse and click
			// events, DataBinding, DataBound and HeaderCheckBoxClicking.
			return base.PostBackAction(indexOfClientEventName);
		}


		// Data
		private static string[] _namesLocal =
			   {
				"KeyDown",
				"KeyPress",
				"KeyUp",
				"MouseOver",
				"MouseOut",
				"MouseMove",
				"MouseDown",
				"MouseUp",
				"Click",
				"ContextMenu",
				"DoubleClick",
				"DataBinding",
				"DataBound",
				"HeaderCheckBoxClicking",
				"HeaderCheckBoxClicked",
			};
	}
}
