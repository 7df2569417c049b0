using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.Script.Serialization;
using Infragistics.Web.UI.Shared.ApplicationResources;
using Infragistics.Shared;
using Infragistics.Web.UI.Framework;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Web.UI.GridControls
{
    #region GridClientEvents

    /// <summary>
    /// Control events that trigger the execution of a client script instead of a page-based event.
    /// </summary>
    public class GridClientEvents : Infragistics.Web.UI.Framework.ClientEventsBase
    {
        #region Fields

        #region Private

        // Indexes
        private const int KeyDownID = 3;
        /// <summary>
        /// Each ID is one more than the one before it and matches the position of its name in
        /// _namesLocal plus 3. For example, "KeyPress" is the second name, so its ID is 1 + 3 = 4.
        /// </summary>
        private const int KeyPressID = 4;
        private const int KeyUpID = 5;
        private const int MouseOverID = 6;
        private const int MouseOutID = 7;
        private const int MouseMoveID = 8;
        private const int MouseDownID = 9;
        private const int MouseUpID = 10;
        /// <summary>
        /// ClickID is 11 and ContextMenuID is 12, so they sit in name-array order. The properties
        /// below are declared in a different order, which has no effect on storage.
        /// </summary>
        private const int ClickID = 11;
        private const int ContextMenuID = 12;
        private const int DoubleClickID = 13;
        private const int DataBindingID = 14;
        private const int DataBoundID = 15;
        private const int HeaderCheckBoxClickingID = 16;
        private const int HeaderCheckBoxClickedID = 17;
        private const int RowRenderingID = 18;
        /// <summary>
        /// RowRenderedID is the highest index, 19. It is the last of the 17 local names (3 through
        /// 19), and NumberOfProperties is 20, one past it. A new event would need the next free
        /// index, a matching name appended to _namesLocal, and NumberOfPropertiesLocal and
        /// NumberOfProperties raised to match.
        /// </summary>
        private const int RowRenderedID = 19;

        // local names 
        private static string[] _namesLocal =
            new string[] { "KeyDown", "KeyPress", "KeyUp",
                           "MouseOver", "MouseOut", "MouseMove", "MouseDown", "MouseUp",
                           "Click", "ContextMenu", "DoubleClick", "DataBinding", "DataBound", "HeaderCheckBoxClicking", "HeaderCheckBoxClicked", "RowRendering", "RowRendered"
            };

        // Number of items
        private const int NumberOfPropertiesLocal = 17;

        #endregion Private

        #region Protected


        // Number of items (up to these are saved in view state)
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        protected const int NumberOfProperties = 20;

        #endregion Protected

        #region Internal

        #endregion Internal

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="trackViewState"></param>
        protected internal GridClientEvents(WebDataGrid owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // The names are added in the same order as the ID constants. The first entry,
            // "KeyDown", is expected to get index 3 and the last, "RowRendered", index 19.
            // Reordering or inserting an entry in _namesLocal without renumbering the constants
            // would bind each property to another event's script name.
            AddNames(_namesLocal);
        }

        #endregion Constructor

        #region Properties


        #region KeyDown

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated before a key is pressed down in the control.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The KeyDown and KeyUp client events enable you to take action when the end user 
        /// presses down or releases a key on the keyboard in the control. Note that KeyDown 
        /// and KeyUp applies to all Latin characters in addition to function keys 
        /// such as Insert, Delete, Home, End, PageUp, and PageDown. 
        /// </p>
        /// <p class="body">
        /// You can handle both client event types to cancel the event or take action based 
        /// on the KeyCode. The Microsoft® JScript® and Microsoft® VBScript® language 
        /// includes a KeyCode property that identifies the key that the user has 
        /// pressed or released. Typically, you handle these events to take a 
        /// specified action when the user presses a particular key or key combination.
        /// </p>
        /// </remarks>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsKeyDown")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string KeyDown
        {
            get
            {
                // Every event property reads and writes its value through GetProperty and
                // SetProperty, keyed by its index, rather than through a field. The declared
                // default is the empty string, meaning no script is attached.
                return GetProperty(KeyDownID);
            }
            set
            {
                // The value is stored under the same index the getter reads. The getter and setter
                // must use one constant, or a value set here would be read back by another event.
                SetProperty(KeyDownID, value);
            }
        }
        #endregion KeyDown

        #region KeyPress

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user presses down and 
        /// releases an ANSI key.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The KeyDown and KeyUp client events enable you to take action when the end user 
        /// presses down or releases a key on the keyboard in the control. Note that KeyDown 
        /// and KeyUp applies to all Latin characters in addition to function keys 
        /// such as Insert, Delete, Home, End, PageUp, and PageDown. 
        /// </p>
        /// <p class="body">
        /// You can handle both client event types to cancel the event or take action based 
        /// on the KeyCode. The Microsoft® JScript® and Microsoft® VBScript® language 
        /// includes a KeyCode property that identifies the key that the user has 
        /// pressed or released. Typically, you handle these events to take a 
        /// specified action when the user presses a particular key or key combination.
        /// </p>
        /// </remarks>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsKeyPress")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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

        #endregion // KeyPress

        #region KeyUp

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user releases the key. 
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The KeyDown and KeyUp client events enable you to take action when the end user 
        /// presses down or releases a key on the keyboard in the control. Note that KeyDown 
        /// and KeyUp applies to all Latin characters in addition to function keys 
        /// such as Insert, Delete, Home, End, PageUp, and PageDown. 
        /// </p>
        /// <p class="body">
        /// You can handle both client event types to cancel the event or take action based 
        /// on the KeyCode. The Microsoft® JScript® and Microsoft® VBScript® language 
        /// includes a KeyCode property that identifies the key that the user has 
        /// pressed or released. Typically, you handle these events to take a 
        /// specified action when the user presses a particular key or key combination.
        /// </p>
        /// </remarks>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.BrowserEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsKeyUp")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion KeyUp

        #region MouseOver

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user mouses over an item.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsMouseOver")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string MouseOver
        {
            get
            {
                // The mouse, click and context menu handlers are declared to receive
                // ItemEventArgs, while the key handlers receive BrowserEventArgs. Only the
                // constant passed here ties this property to its event name.
                return GetProperty(MouseOverID);
            }
            set
            {
                SetProperty(MouseOverID, value);
            }
        }
        #endregion MouseOver

        #region MouseOut

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user mouses out of an item.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsMouseOut")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion MouseOut

        #region MouseMove

        /// <summary>
        /// Gets/Sets the name a client script that will be evaluated when mouse hovers the cells and H-,V-lines 
        /// of the grid.
        /// </summary>		
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsMouseMove")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion MouseMove

        #region MouseDown

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user presses the mouse button.  
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsMouseDown")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion MouseDown

        #region MouseUp

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user releases the mouse button.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsMouseUp")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion MouseUp

        #region ContextMenu

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user opens the context menu.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsContextMenu")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion ContextMenu

        #region Click

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the user (primary) clicks or taps the item.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsClick")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion Click

        #region DoubleClick

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when an item is double-clicked.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ItemEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsDoubleClick")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion DoubleClick

        #region ClientSideEventHandlerForDataBinding

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the control databinds.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsDataBinding")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string DataBinding
        {
            get
            {
                // DataBinding uses CancelEventArgs. DataBound, below, declares only a sender, so a
                // client handler for it gets no event arguments object.
                return GetProperty(DataBindingID);
            }
            set
            {
                SetProperty(DataBindingID, value);
            }
        }
        #endregion ClientSideEventHandlerForDataBinding

        #region ClientSideEventHandlerForDataBound

        /// <summary>
        /// Gets/sets the name of a client script that will be evaluated when after the control has completed data binding.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsDataBound")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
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
        #endregion ClientSideEventHandlerForDataBound

        #region HeaderCheckBoxClicking
        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the HeaderCheckBoxClicking event is raised.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelHeaderCheckBoxEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsHeaderCheckBoxClicking")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string HeaderCheckBoxClicking
        {
            get
            {
                // HeaderCheckBoxClicking is the cancellable step, using
                // CancelHeaderCheckBoxEventArgs. Its postback behaviour comes from the base class,
                // since PostBackAction handles only the Clicked index specially.
                return GetProperty(HeaderCheckBoxClickingID);
            }
            set
            {
                SetProperty(HeaderCheckBoxClickingID, value);
            }
        }
        #endregion //HeaderCheckBoxClicking

        #region HeaderCheckBoxClicked

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated when the HeaderCheckBoxClicked event is raised.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.HeaderCheckBoxEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsHeaderCheckBoxClicked")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string HeaderCheckBoxClicked
        {
            get
            {
                // This is the only property whose index gets grid-specific postback handling.
                // Whether its client event posts back depends on the owner grid's
                // AutoPostBackFlags.HeaderCheckBoxChecked and EnableAjax settings.
                return GetProperty(HeaderCheckBoxClickedID);
            }
            set
            {
                SetProperty(HeaderCheckBoxClickedID, value);
            }
        }
        #endregion //HeaderCheckBoxClicked

        #region RowRendering

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated before a row is rendered.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowRenderingEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsRowRendering")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string RowRendering
        {
            get
            {
                // RowRendering is raised before a row is rendered and RowRendered after it. Each
                // has its own index, 18 and 19, so a script can be attached to either one
                // independently.
                return GetProperty(RowRenderingID);
            }
            set
            {
                SetProperty(RowRenderingID, value);
            }
        }
        #endregion RowRendering

        #region RowRendered

        /// <summary>
        /// Gets/Sets the name of a client script that will be evaluated after a row has been rendered.
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowRenderedEventArgs")]
        [DefaultValue("")]
        [NotifyParentProperty(true), LocalizedDescription("LD_CV_GridEventsRowRendered")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string RowRendered
        {
            get
            {
                return GetProperty(RowRenderedID);
            }
            set
            {
                SetProperty(RowRenderedID, value);
            }
        }
        #endregion RowRendered

        #endregion Properties

        #region Methods

        #region Protected

        #region PostBackAction
        /// <summary>
        /// Provides ability to control whether page postback option is required and how.
        /// </summary>
        /// <param name="indexOfClientEventName"></param>
        /// <returns></returns>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            #region Default KeyDown behavior

            // KeyDown never posts back, whatever the base class would choose for it. This check
            // runs before the base call, so a page-level postback setting cannot turn it on for
            // this event.
            if (indexOfClientEventName == KeyDownID)
            {
                return AutoPostBackFlag.Off;
            }

            #endregion // Default behavior

            #region HeaderCheckBoxClicked

            // Only HeaderCheckBoxClicked gets grid-specific postback rules. HeaderCheckBoxClicking
            // and every other event fall through to the base class at the end.
            if (indexOfClientEventName == HeaderCheckBoxClickedID)
            {
                // The check order matters. If HeaderCheckBoxChecked is false, the result is Off
                // even when EnableAjax is true. Only an enabled flag goes on to choose between a
                // full and an asynchronous postback. The cast assumes Owner is the WebDataGrid
                // handed to the constructor.
                if (((WebDataGrid)this.Owner).AutoPostBackFlags.HeaderCheckBoxChecked == false)
                    return AutoPostBackFlag.Off;

                // With the flag on but AJAX disabled, the click posts the whole page back.
                if (((WebDataGrid)this.Owner).EnableAjax == false)
                    return AutoPostBackFlag.On;

                // With the flag on and AJAX enabled, the click posts back asynchronously.
                return AutoPostBackFlag.Async;
            }

            #endregion //HeaderCheckBoxClicked

            #region Default

            // Indexes not handled above, including the mouse, key press, key up, data binding and
            // row rendering events, keep whatever postback behaviour the base class gives them.
            return base.PostBackAction(indexOfClientEventName);

            #endregion // Default
        }
        #endregion PostBackAction

        #endregion Protected

        #endregion Methods
    }
    #endregion GridClientEvents
}
