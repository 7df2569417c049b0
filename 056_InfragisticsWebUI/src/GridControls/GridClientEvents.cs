/*
 * Holds the client-side handler settings for the data grid's browser events, one string per event.
 * Each event has a fixed integer ID, and every property reads and writes its value through the
 * inherited GetProperty and SetProperty using that ID. The constructor registers the event names
 * with the base class, so the name list and the ID constants must stay in the same order. The
 * attributes on each property tell the designer which sender and event-argument types the client
 * handler receives. PostBackAction lets the base class decide postbacks for each event, except
 * KeyDown, which it turns off.
 */
using System;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI;
using System.ComponentModel;
using System.Web.UI;
using System.Web;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.Framework.Filtering;
using Infragistics.Web.Shared;
using System.Drawing.Design;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls.Exporting;
using IG_Implicit.Web.UI.Design;
using IG_Implicit.Web.UI;
using Infragistics.Web.ClientPreferences;
using Infragistics.JSONSerializer;

#region Infragistics.Web.UI.GridControls.GridClientEvents

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// Adds no storage of its own: every value lives in the base class's property store, indexed by
    /// the constants below, and is owned by the WebDataGrid passed to the constructor.
    /// </summary>
    public class GridClientEvents : Infragistics.Web.UI.Framework.ClientEventsBase
    {
        /// <summary>
        /// IDs run from 1 to 14 with no gaps, and each matches the position of its name in
        /// _namesLocal counted from 1. For example, KeyDownID is 2, and "KeyDown" is the second
        /// entry. Any new event needs a new ID, a name in the same position, and an updated count.
        /// </summary>
        private const int AJAXResponseID = 1;
		private const int KeyDownID = 2;
		private const int KeyPressID = 3;
		private const int KeyUpID = 4;
		private const int MouseOverID = 5;
		private const int MouseOutID = 6;
		private const int MouseMoveID = 7;
		private const int MouseDownID = 8;
		private const int MouseUpID = 9;
		private const int ClickID = 10;
		private const int ContextMenuID = 11;
		private const int DoubleClickID = 12;
        private const int DataBindingID = 13;
        private const int DataBoundID = 14;

        /// <summary>
        /// NumberOfProperties is 14 + 1 = 15, one more than the highest local ID, so it covers the
        /// slots from 0 through 14. It is protected, so derived event classes can start numbering
        /// their own IDs from it.
        /// </summary>
        private const int NumberOfPropertiesLocal = 14;
        protected const int NumberOfProperties = NumberOfPropertiesLocal + 1;
 
        /// <summary>
        /// The order of this array is the order of the ID constants. Swapping two entries would
        /// make a property read or write the slot registered under another event's name.
        /// </summary>
        private static string[] _namesLocal = new string[] {
			"AJAXResponse",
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
            "DataBound"
		};

        /// <summary>
        /// The trackViewState flag and the owning grid go straight to the base class. Nothing here
        /// reads them.
        /// </summary>
        protected internal GridClientEvents(WebDataGrid owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // Registration has to happen at construction, before any property is read or set, so
            // the names are in place when an ID is used.
            this.AddNames(_namesLocal);
        }

		/// <summary>
		/// The ClientSideEventArguments attribute lists pairs of a parameter name and its client
		/// type. Here the handler gets the grid as sender and a CancelAJAXResponse argument.
		/// SwitchToDesignView and the editor attribute only affect design-time editing.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsAJAXResponse")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelAJAXResponse" })]
		[System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string AJAXResponse
		{
            get
			{
                // Returns whatever the base store holds for this ID. The DefaultValue attribute of
                // an empty string is what the designer treats as "no handler".
                return this.GetProperty(GridClientEvents.AJAXResponseID);
			}
            set
			{
                // Writes go through SetProperty rather than a field, so the value shares the base
                // class's storage and view-state handling with all other events.
                this.SetProperty(GridClientEvents.AJAXResponseID, value);
			}
		}
  
		/// <summary>
		/// Fired when a key is pressed and the webDataGrid receives focus.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsKeyDown")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string KeyDown
		{
			get
			{
                // The same ID, KeyDownID, is checked in PostBackAction. Renumbering it would also
                // change which event is kept from posting back.
                return this.GetProperty(GridClientEvents.KeyDownID);
			}
			set
			{
                // Setting a KeyDown handler never enables a postback for this event, whatever the
                // base class would otherwise choose.
                this.SetProperty(GridClientEvents.KeyDownID, value);
			}
		}

		/// <summary>
		/// Fired when a key is pressed and the webDataGrid receives focus. The only difference between KeyDown and KeyPressed is that KeyPressed will be raised repeatedly if the key is held down.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsKeyPress")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string KeyPress
		{
			get
			{
                // KeyPress takes the same BrowserEventArgs type as KeyDown and KeyUp, but unlike
                // KeyDown it keeps the base class's postback behavior.
                return this.GetProperty(GridClientEvents.KeyPressID);
			}
			set
			{
                this.SetProperty(GridClientEvents.KeyPressID, value);
			}
		}

		/// <summary>
		/// Fired when any key is released and the webDataGrid receives focus.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsKeyUp")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string KeyUp
		{
			get
			{
                return this.GetProperty(GridClientEvents.KeyUpID);
			}
			set
			{
                this.SetProperty(GridClientEvents.KeyUpID, value);
			}
		}

		/// <summary>
		/// Fired when the mouse moves over the webDataGrid.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsMouseOver")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string MouseOver
		{
			get
			{
                // The mouse and click events from here on hand the client handler an ItemEventArgs
                // instead of the BrowserEventArgs used by the key events.
                return this.GetProperty(GridClientEvents.MouseOverID);
			}
			set
			{
                this.SetProperty(GridClientEvents.MouseOverID, value);
			}
		}

		/// <summary>
		/// Fired when the mouse moves away from the webDataGrid.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsMouseOut")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string MouseOut
		{
			get
			{
                return this.GetProperty(GridClientEvents.MouseOutID);
			}
			set
			{
                this.SetProperty(GridClientEvents.MouseOutID, value);
			}
		}

		/// <summary>
		/// Fired when the mouse moves in the webDataGrid.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsMouseMove")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string MouseMove
		{
			get
			{
                return this.GetProperty(GridClientEvents.MouseMoveID);
			}
			set
			{
                this.SetProperty(GridClientEvents.MouseMoveID, value);
			}
		}

		/// <summary>
		/// Fired when one of the mouse buttons is pressed down while over the webDataGrid.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsMouseDown")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string MouseDown
		{
			get
			{
                return this.GetProperty(GridClientEvents.MouseDownID);
			}
			set
			{
                this.SetProperty(GridClientEvents.MouseDownID, value);
			}
		}

		/// <summary>
		/// Fired when one of the mouse buttons is released while over the webDataGrid.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsMouseUp")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string MouseUp
		{
			get
			{
                return this.GetProperty(GridClientEvents.MouseUpID);
			}
			set
			{
                this.SetProperty(GridClientEvents.MouseUpID, value);
			}
		}

		/// <summary>
		/// Fired when the user clicks the right mouse button.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsContextMenu")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string ContextMenu
		{
			get
			{
                // ContextMenu uses ID 11 and Click uses ID 10. The properties appear in a
                // different order than the IDs, so match them by constant and not by position in
                // the class.
                return this.GetProperty(GridClientEvents.ContextMenuID);
			}
			set
			{
                this.SetProperty(GridClientEvents.ContextMenuID, value);
			}
		}

		/// <summary>
		/// Fires when the left mouse button is pressed.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsClick")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string Click
		{
			get
			{
                return this.GetProperty(GridClientEvents.ClickID);
			}
			set
			{
                this.SetProperty(GridClientEvents.ClickID, value);
			}
		}

		/// <summary>
		/// Fires when the left mouse button is pressed twice.
		/// </summary>
		[LocalizedDescription("LD_CV_GridEventsDoubleClick")]
		[Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DefaultValue("")]
        [NotifyParentProperty(true)]
		[Framework.SwitchToDesignView(true)]
		public string DoubleClick
		{
			get
			{
                return this.GetProperty(GridClientEvents.DoubleClickID);
			}
			set
			{
                this.SetProperty(GridClientEvents.DoubleClickID, value);
			}
		}

        /// <summary>
        /// The handler receives CancelEventArgs, which marks this client event as one the handler
        /// can cancel, unlike DataBound below.
        /// </summary>
        [LocalizedDescription("LD_CV_GridEventsDataBinding")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelEventArgs" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Framework.SwitchToDesignView(true)]
        public string DataBinding
        {
            get
            {
                // Reads slot 13, which is the thirteenth name in _namesLocal, "DataBinding".
                return this.GetProperty(GridClientEvents.DataBindingID);
            }
            set
            {
                this.SetProperty(GridClientEvents.DataBindingID, value);
            }
        }

        /// <summary>
        /// This attribute lists only the sender pair, so the designer shows a handler signature
        /// with no event-argument parameter.
        /// </summary>
        [LocalizedDescription("LD_CV_GridEventsDataBound")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Framework.ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid" })]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [Framework.SwitchToDesignView(true)]
        public string DataBound
        {
            get
            {
                // Reads slot 14, which is the last local ID and equal to NumberOfPropertiesLocal.
                return this.GetProperty(GridClientEvents.DataBoundID);
            }
            set
            {
                this.SetProperty(GridClientEvents.DataBoundID, value);
            }
        }

        /// <summary>
        /// Receives an index on the same numbering as the ID constants, which is why it can compare
        /// it to KeyDownID directly. For example, index 2 returns Off, while index 10 (Click) falls
        /// through to the base class's decision.
        /// </summary>
        protected override Framework.AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // KeyDown should never trigger a post back.
            if (indexOfClientEventName == GridClientEvents.KeyDownID)
                return AutoPostBackFlag.Off;
            
            // Every event other than KeyDown, including KeyPress and KeyUp, keeps whatever
            // postback setting the base class derives for that index.
            return base.PostBackAction(indexOfClientEventName);
        }
    }
}

#endregion // Infragistics.Web.UI.GridControls.GridClientEvents
