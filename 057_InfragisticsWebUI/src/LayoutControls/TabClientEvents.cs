using System.Web.UI;

namespace Infragistics.Web.UI.LayoutControls
{
    using EnumerableEditor = System.ComponentModel.Design.CollectionEditor;
	using Shared=Infragistics.Shared;
	using Infragistics.Web.UI.Framework;

    /// <summary>
    /// Strongly typed client events for the <see cref="WebTab"/> control.
    /// </summary>
    public class TabClientEvents : ClientEventsBase
    {
        #region Fields

        /// <summary>
        /// Event IDs start at 3 and run without gaps to 35. The three slots below 3 belong to
        /// ClientEventsBase, matching the "3 +" in NumberOfProperties. Each ID must equal 3 plus
        /// the position of its name in _namesLocal, so MouseOverID (3) pairs with "MouseOver" at
        /// index 0. Inserting or reordering an ID without doing the same in _namesLocal makes the
        /// property read and write another event's slot.
        /// </summary>
        private const int MouseOverID = 3;
        private const int MouseOutID = 4;
        private const int MouseDownID = 5;
        private const int ScrollingID = 6;
        private const int ScrolledID = 7;
        /// <summary>
        /// The "-ing" events that come before a matching "-ed" event get their own IDs. Only the
        /// "-ed" IDs are mapped to a postback in PostBackAction.
        /// </summary>
        private const int SelectedIndexChangingID = 8;
        private const int SelectedIndexChangedID = 9;
        private const int LoadedID = 10;
        private const int TabClosingID = 11;
        private const int TabClosedID = 12;
        /// <summary>
        /// The Ajax IDs (13-15) and the Url IDs (16-19) are separate slots. Handlers set for one
        /// family are not shared with the other, even where the remarks call them equivalent.
        /// </summary>
        private const int AjaxSubmittingID = 13;
        private const int AjaxSubmittedID = 14;
        private const int AjaxLoadedID = 15;
        private const int UrlSubmittingID = 16;
        private const int UrlSubmittedID = 17;
        private const int UrlLoadRequestID = 18;
        private const int UrlLoadedID = 19;
        private const int IndicatorShowID = 20;
        private const int IndicatorHideID = 21;
        private const int FocusID = 22;
        private const int BlurID = 23;
        private const int KeyDownID = 24;
        /// <summary>
        /// ActiveTabChangeID is distinct from SelectedIndexChangingID and SelectedIndexChangedID.
        /// PostBackAction only checks the latter for a postback.
        /// </summary>
        private const int ActiveTabChangeID = 25;
        private const int TabMovingStartID = 26;
        private const int TabMovingID = 27;
        private const int TabMovedID = 28;
        private const int TabMovingEndID = 29;
        /// <summary>
        /// TabMovedEndID, not TabMovedID, is the ID that PostBackAction links to the TabMoved
        /// postback flag.
        /// </summary>
        private const int TabMovedEndID = 30;
        private const int TabAddingID = 31;
        private const int TabAddedID = 32;
        private const int TabAddAnimationEndedID = 33;
        private const int StartEditingID = 34;
        /// <summary>
        /// EndEditingID (35) is the last slot: 3 + 33 - 1 = 35. A new event would take ID 36 and
        /// needs NumberOfPropertiesLocal raised to 34 plus a name appended at the end of
        /// _namesLocal.
        /// </summary>
        private const int EndEditingID = 35;

        /// <summary>
        /// This must equal the length of _namesLocal, which has 33 entries, and the count of IDs
        /// from 3 to 35, which is also 33.
        /// </summary>
        private const int NumberOfPropertiesLocal = 33;
        /// <summary>
        /// Gets the number of defined <see cref="ClientEventsBase"/> properties.
        /// </summary>
		protected const int NumberOfProperties = 3 + NumberOfPropertiesLocal;

        /// <summary>
        /// This is filled lazily by AutoPostBackFlags from the owning WebTab. It is never set
        /// anywhere else in this class.
        /// </summary>
        TabAutoPostBackFlags _autoPostBack;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// The owner is typed as WebTab here because AutoPostBackFlags later casts Owner back to
        /// WebTab to read its postback settings.
        /// </summary>
        internal protected TabClientEvents(WebTab owner, bool trackViewState) : base( owner, trackViewState )
        {
            // Registers the 33 local event names after the base-class names. Their positions then
            // line up with the IDs 3 to 35 used by GetProperty and SetProperty. _namesLocal is a
            // static field, so it is already initialized before any instance constructor runs.
            AddNames(_namesLocal);
		}
		#endregion //Constructor

		#region Client-Side Events

        #region MouseOver

        /// <summary>
        /// Sets the client-side event handler that is called immediately before the mouse hovers over a WebTab.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>MouseOver</b> event happens as a direct result of
        /// the user action related with positioning the mouse pointer over a WebTab.<br/>
        /// The <b>MouseOver</b> event applies to all HTML elements. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_MouseOver")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string MouseOver
        {
            // The handler text is stored by numeric slot rather than in a field. The
            // DefaultValue("") attribute above marks an empty string as the value that designers
            // and serializers treat as unset.
            get { return GetProperty(MouseOverID); }
            // The value is passed as given. What SetProperty does with null or view-state tracking
            // belongs to ClientEventsBase.
            set { SetProperty(MouseOverID, value); }
        }

        #endregion MouseOver

        #region MouseOut

        /// <summary>
        /// Sets the client-side event handler that is called when the mouse pointer is moved away from a WebTab.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>MouseOut</b> event happens as a direct result of
        /// the user action related with positioning the mouse pointer away from a WebTab.<br/>
        /// The <b>MouseOut</b> event applies to all HTML elements. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_MouseOut")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string MouseOut
        {
            get { return GetProperty(MouseOutID); }
            set { SetProperty(MouseOutID, value); }
        }

        #endregion MouseOut

        #region MouseDown

        /// <summary>
        /// Sets the client-side event handler that is invoked when a mouse button is pressed down over a WebTab.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>MouseDown</b> event happens as a direct result of
        /// the user action related with pressing a mouse button over a WebTab.<br/>
        /// The <b>MouseDown</b> event applies to all HTML elements. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_MouseDown")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string MouseDown
        {
            get { return GetProperty(MouseDownID); }
            set { SetProperty(MouseDownID, value); }
        }

        #endregion MouseDown

        #region Scrolling

        /// <summary>
        /// Sets the client-side event handler that is raised when tabs are scrolled.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>Scrolling</b> event happens immediately before the equivalent event <see cref="WebTab.Scrolled"/>.<br/>
        /// The most common case leading to the dispatching of the <b>Scrolling</b> event is the user action of clicking
        /// an arrow within the area reserved for a WebTab scroll button for advancing the view in that direction.<br/>
        /// The <b>Scrolling</b> event applies to all HTML elements with which are associated 
        /// one of a WebTab scroll buttons. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_Scrolling")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabScrollingEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string Scrolling
        {
            get { return GetProperty(ScrollingID); }
            set { SetProperty(ScrollingID, value); }
        }

        #endregion Scrolling

        #region Scrolled

        /// <summary>
        /// Sets the client-side event handler that is raised when tabs are scrolled.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>Scrolled</b> event follows the equivalent event <see cref="WebTab.Scrolling"/>.<br/>
        /// The most common case leading to the dispatching of the <b>Scrolled</b> event is the user action of clicking
        /// an arrow within the area reserved for a WebTab scroll button for advancing the view in that direction.<br/>
        /// The <b>Scrolled</b> event is followed by the <see cref="WebTab.Loaded"/> event.<br/>
        /// The <b>Scrolled</b> event applies to all HTML elements with which are associated 
        /// one of a WebTab scroll buttons. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_Scrolled")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabScrolledEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string Scrolled
        {
            get { return GetProperty(ScrolledID); }
            set { SetProperty(ScrolledID, value); }
        }

        #endregion Scrolled

        #region SelectedIndexChanging

        /// <summary>
        /// Sets the client-side event that is raised just before the active tab is changed.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>SelectedIndexChanging</b> event happens just before the equivalent event <see cref="WebTab.SelectedIndexChanged"/>.<br/>
        /// A common case leading to the dispatching of the <b>SelectedIndexChanging</b> event is the user action of clicking
        /// a WebTab containing local content (that is, the WebTab is not rendered as a link).<br/>
        /// The <b>SelectedIndexChanging</b> event is the element carrying the header section of the WebTab that has been selected.
        /// This event is handled by returning <b>True</b> for the <b>Cancel</b> attribute of the <b>eventArgs</b> argument.<br/>
        /// The <b>SelectedIndexChanged</b> event is preceded by the <see cref="WebTab.Scrolled"/> event 
        /// (the webpage is scrolled to display the tab the user clicked).
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_SelectedIndexChanging")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabSelectedIndexChangingEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string SelectedIndexChanging
        {
            // This uses the Changing slot (8). Only the Changed slot (9) can trigger a postback.
            get { return GetProperty(SelectedIndexChangingID); }
            set { SetProperty(SelectedIndexChangingID, value); }
        }

        #endregion SelectedIndexChanging

        #region SelectedIndexChanged

        /// <summary>
        /// Sets the client-side event handler that is raised after the active tab has been changed.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>SelectedIndexChanged</b> event happens immediately after the equivalent event <see cref="WebTab.SelectedIndexChanging"/>.<br/>
        /// A common case leading to the dispatching of the <b>SelectedIndexChanged</b> event is the user action of clicking
        /// a WebTab containing local content (that is, the WebTab is not rendered as a link).<br/>
        /// The <b>SelectedIndexChanged</b> event is the element carrying the header section of the WebTab that has been selected.
        /// This event cannot be cancelled.<br/>
        /// The <b>SelectedIndexChanged</b> event is preceded by the <see cref="WebTab.Scrolled"/> event 
        /// (the webpage is scrolled to display the tab the user clicked).
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_SelectedIndexChanged")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string SelectedIndexChanged
        {
            // Slot 9 is one of only four IDs for which PostBackAction can return something other
            // than AutoPostBackFlag.Off.
            get { return GetProperty(SelectedIndexChangedID); }
            set { SetProperty(SelectedIndexChangedID, value); }
        }

        #endregion SelectedIndexChanged

        #region Loaded

        /// <summary>
        /// Sets the client-side event handler that is raised when content is added to the WebTab control.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>Loaded</b> event happens after the <see cref="WebTab.Scrolled"/> event.<br/>
        /// Other cases leading to the dispatching of the <b>Loaded</b> event is the user action of clicking
        /// an arrow within the area reserved for a WebTab scroll button for advancing the view in that direction,
        /// or when the content of a WebTab control performs a call back.<br/>
        /// The <b>Loaded</b> event applies to all HTML elements with which are associated 
        /// one of a WebTab scroll buttons. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_Loaded")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string Loaded
        {
            get { return GetProperty(LoadedID); }
            set { SetProperty(LoadedID, value); }
        }

        #endregion Loaded

        #region TabClosing

        /// <summary>
        /// Sets the client-side event handler that is raised just before a WebTab is closed.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>TabClosing</b> event happens just before the equivalent event <see cref="WebTab.TabClosed"/>.<br/>
        /// A common case leading to the dispatching of the <b>TabClosing</b> event is the user action of clicking the <i>Close</i>
        /// button (if one is defined) within a WebTab, or with the WebTab.TabClose method.<br/>
        /// The <b>TabClosing</b> event is the element carrying the header section of the WebTab that is going to be closed.
        /// This event is handled by returning <b>True</b> for the <b>Cancel</b> attribute of the <b>eventArgs</b> argument.<br/>
        /// The <b>TabClosed</b> event is preceded by the <see cref="WebTab.Scrolled"/> event 
        /// (the webpage is scrolled to display the tab the user clicked).
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabClosing")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabClosing
        {
            get { return GetProperty(TabClosingID); }
            set { SetProperty(TabClosingID, value); }
        }

        #endregion TabClosing

        #region TabClosed

        /// <summary>
        /// Gets or sets the client-side event handler that is raised immediately after a WebTab is closed.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>TabClosed</b> event follows the equivalent event <see cref="WebTab.TabClosing"/>.<br/>
        /// A common case leading to the dispatching of the <b>TabClosed</b> event is the user action of clicking the <i>Close</i>
        /// button (if one is defined) within a WebTab, or with the WebTab.TabClose method.<br/>
        /// The <b>TabClosed</b> event is the element carrying the header section of the WebTab that has been closed.
        /// This event cannot be cancelled.<br/>
        /// The <b>TabClosed</b> event is preceded by the <see cref="WebTab.Scrolled"/> event 
        /// (the webpage is scrolled to display the tab the user clicked).
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabClosed")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabClosed
        {
            // TabClosedID is mapped to the TabClosed postback flag in PostBackAction. TabClosingID
            // is not mapped.
            get { return GetProperty(TabClosedID); }
            set { SetProperty(TabClosedID, value); }
        }

        #endregion TabClosed

        #region AjaxSubmitting

        /// <summary>
        /// Sets the client-side event handler that is called before an ajax request is sent to the server.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// This is the equivalent event to the WebTab
        /// <see cref="TabClientEvents.UrlSubmitting"/> event.
        /// Please note that if cross-domain browsing is requested by specifying
        /// the value of property <see cref="WebTab.AjaxCrossDomainUrl"/> the
        /// <b>AjaxSubmitting</b> event will not dispatch.
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_AjaxSubmitting")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string AjaxSubmitting
        {
            get { return GetProperty(AjaxSubmittingID); }
            set { SetProperty(AjaxSubmittingID, value); }
        }

        #endregion AjaxSubmitting

        #region AjaxSubmitted

        /// <summary>
        /// Sets the client-side event handler that is called after the ajax request is sent to the server.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// This is the equivalent event to the WebTab
        /// <see cref="TabClientEvents.UrlSubmitted"/> event.
        /// Please note that if cross-domain browsing is requested by specifying
        /// the value of property <see cref="WebTab.AjaxCrossDomainUrl"/> the
        /// <b>AjaxSubmitted</b> event will not dispatch.
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_AjaxSubmitted")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string AjaxSubmitted
        {
            get { return GetProperty(AjaxSubmittedID); }
            set { SetProperty(AjaxSubmittedID, value); }
        }

        #endregion AjaxSubmitted

        #region AjaxLoaded

        /// <summary>
        /// Sets the client-side event handler that is called after the successful ajax request is received from server.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// This is the equivalent event to the WebTab
        /// <see cref="TabClientEvents.UrlLoaded"/> event.
        /// Please note that if cross-domain browsing is requested by specifying
        /// the value of property <see cref="WebTab.AjaxCrossDomainUrl"/> the
        /// <b>AjaxLoaded</b> event will not dispatch.
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_AjaxLoaded")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string AjaxLoaded
        {
            get { return GetProperty(AjaxLoadedID); }
            set { SetProperty(AjaxLoadedID, value); }
        }

        #endregion AjaxLoaded

        #region UrlSubmitting

        /// <summary>
        /// Sets the client-side event handler that is called before a server request is sent to the server.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// This is the equivalent event to the WebTab
        /// <see cref="TabClientEvents.AjaxSubmitting"/> event.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_UrlSubmitting")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string UrlSubmitting
        {
            get { return GetProperty(UrlSubmittingID); }
            set { SetProperty(UrlSubmittingID, value); }
        }

        #endregion UrlSubmitting

        #region UrlSubmitted

        /// <summary>
        /// Sets the client-side event handler that is called after the WebTab content (usually the associated SPAN element) has been reloaded.
        /// </summary>
        [LocalizedDescription("LD_TabClientEvents_P_UrlSubmitted")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string UrlSubmitted
        {
            get { return GetProperty(UrlSubmittedID); }
            set { SetProperty(UrlSubmittedID, value); }
        }

        #endregion UrlSubmitted

        #region UrlLoadRequest

        /// <summary>
        /// Sets the client-side event handler that is called when content is set for URL tab.
        /// </summary>
        /// <remarks>
        /// This event is raised if URL tab content is intended to be loaded via IFRAME/SPAN element via URL and this URl should be set dynamically
        /// in case this URL is same as one that defined by <see cref="WebTab.TargetUrl"/> property, this event is not raised.
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_UrlLoadRequest")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string UrlLoadRequest
        {
            get { return GetProperty(UrlLoadRequestID); }
            set { SetProperty(UrlLoadRequestID, value); }
        }

        #endregion UrlLoadRequest

        #region UrlLoaded

        /// <summary>
        /// Sets the client-side event handler that is called after the Url content is loaded from server.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// This is the equivalent event to the WebTab
        /// <see cref="TabClientEvents.AjaxLoaded"/> event.
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_UrlLoaded")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string UrlLoaded
        {
            get { return GetProperty(UrlLoadedID); }
            set { SetProperty(UrlLoadedID, value); }
        }

        #endregion UrlLoaded

        #region IndicatorShow

        /// <summary>
        /// Sets the client-side event handler that is raised when the loading indicator is about to be displayed.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// For ajax and URL tabs the 'indicator' will be displayed while loading contents. By default it is a
        /// circular (gif) animation overlaid on the center of the tab panel.
        /// </p>
        /// <p class="note">
        /// <b>Note: </b>
        /// This is the equivalent event to the WebTab <see cref="WebTab.IndicatorVisibility"/> property.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_IndicatorShow")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string IndicatorShow
        {
            get { return GetProperty(IndicatorShowID); }
            set { SetProperty(IndicatorShowID, value); }
        }

        #endregion IndicatorShow

        #region IndicatorHide

        /// <summary>
        /// Sets the client-side event handler that is raised when loading the indicator is about to hide.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// For ajax and URL tabs the 'indicator' will be displayed while loading contents. By default it is a
        /// circular (gif) animation overlaid on the center of the tab panel.
        /// </p>
        /// <p class="note">
        /// <b>Note: </b>
        /// This is the equivalent event to the WebTab <see cref="WebTab.IndicatorVisibility"/> property.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_IndicatorHide")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string IndicatorHide
        {
            get { return GetProperty(IndicatorHideID); }
            set { SetProperty(IndicatorHideID, value); }
        }

        #endregion IndicatorHide

        #region Focus

        /// <summary>
        /// Sets the client-side event handler that is raised when the WebTab control receives focus.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>Focus</b> event happens as a direct result of
        /// the user action related with bringing the focus on a WebTab.<br/>
        /// The <b>Focus</b> event applies to all HTML elements. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_Focus")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string Focus
        {
            get { return GetProperty(FocusID); }
            set { SetProperty(FocusID, value); }
        }

        #endregion Focus

        #region Blur

        /// <summary>
        /// Sets the client-side event handler that is raised when the WebTab looses focus.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>Blur</b> event happens as a direct result of
        /// the user action related with taking the focus off of a WebTab.<br/>
        /// The <b>Blur</b> event applies to all HTML elements. However,
        /// this event will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_Blur")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string Blur
        {
            get { return GetProperty(BlurID); }
            set { SetProperty(BlurID, value); }
        }

        #endregion Blur

        #region KeyDown

        /// <summary>
        /// Sets the client-side event handler that is raised when a key is pressed while the WebTab has focus.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>KeyDown</b> event happens as a result of
        /// the user action related with taking the focus off of a WebTab and 
        /// then pressing the <i>Tab</i> key multiple times, cyclically moving through all installed tabs.<br/>
        /// To position the cursor at a desired tab, it is necessary to do the handling of the client event: 
        /// <b>Focus()</b> method. The <b>KeyDown</b> event applies to all HTML elements. However, this event
        /// will not dispatch for all WebTab elements but only for those linked to another
        /// URL like the <see cref="WebTab.Href"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_KeyDown")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string KeyDown
        {
            get { return GetProperty(KeyDownID); }
            set { SetProperty(KeyDownID, value); }
        }

        #endregion KeyDown

        #region ActiveTabChange

        /// <summary>
        /// Sets the client-side event handler that is called immediately before a tab becomes active.
        /// </summary>
		/// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>ActiveTabChange</b> event happens while the tab is becoming active.<br/>
        /// The <b>ActiveTabChange</b> event applies to all HTML elements in 
        /// content associated with a tab item. However, this event will not dispatch for all
        /// for all WebTab elements but only for those linked to a local content div element
        /// through the <see cref="WebTab.TargetID"/> tab property.<br/>
        /// </p>
		/// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_ActiveTabChange")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string ActiveTabChange
        {
            get { return GetProperty(ActiveTabChangeID); }
            set { SetProperty(ActiveTabChangeID, value); }
        }

        #endregion ActiveTabChange

        #region TabMovingStart

        /// <summary>
        /// Sets the client-side event that is raised when a tab moving is initiated.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>TabMovingStart</b> event typically occurs when dragging a tab.
        /// Depending on the <see cref="TabMoving"/> property it may occur more than once.<BR/>
        /// The <b>TabMovingStart</b> event is the element carrying the header section of the WebTab that is being moved.
        /// <BR/><p class="note"><b>Note: </b>This event is raised if the <see cref="WebTab.AllowTabMoving"/> is enabled.</p>
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabMovingStart")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabMovingStart
        {
            get { return GetProperty(TabMovingStartID); }
            set { SetProperty(TabMovingStartID, value); }
        }

        #endregion // TabMovingStart

        #region TabMoving

        /// <summary>
        /// Sets the client-side event that is raised while a tab is moving.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>TabMoving</b> event happens while dragging a tab.
        /// The <b>TabMoving</b> event is the element carrying the header section of the WebTab that is being moved.
        /// <BR/><p class="note"><b>Note: </b>This event is raised if the <see cref="WebTab.AllowTabMoving"/> is enabled.</p>
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabMoving")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabMoving
        {
            get { return GetProperty(TabMovingID); }
            set { SetProperty(TabMovingID, value); }
        }

        #endregion // TabMoving

        #region TabMoved

        /// <summary>
        /// Sets the client-side event that is raised when the tab moving has finished and the tab has been re-inserted in the new position.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>TabMoved</b> event is the final notification that the tabs have been re-ordered.
        /// The <b>TabMoved</b> event is the element carrying the header section of the WebTab that is being moved.
        /// <BR/><p class="note"><b>Note: </b>This event is raised if the <see cref="WebTab.AllowTabMoving"/> is enabled.</p>
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabMoved")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovedEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabMoved
        {
            get { return GetProperty(TabMovedID); }
            // Although named TabMoved, this slot is not linked to any postback. The TabMoved
            // postback flag is tied to TabMovedEnd instead.
            set { SetProperty(TabMovedID, value); }
        }

        #endregion Property:TabMoved

        #region TabMovingEnd

        /// <summary>
        /// Sets the client-side event that is raised when the tab moving has finished.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>TabMovingEnd</b> event typically occurs after a tab has been dragged and 
        /// the mouse has been released.<BR/>
        /// The <b>TabMovingEnd</b> event is the element carrying the header section of the WebTab that is moving.
        /// <BR/><p class="note"><b>Note: </b>This event is raised if the <see cref="WebTab.AllowTabMoving"/> is enabled.</p>
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabMovingEnd")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabMovingEnd
        {
            get { return GetProperty(TabMovingEndID); }
            set { SetProperty(TabMovingEndID, value); }
        }

        #endregion TabMovingEnd

        #region TabMovedEnd

        /// <summary>
        /// Gets or sets the client-side event handler that is raised when the tab moving finishes a synchronization.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The dispatching of the <b>TabMovedEnd</b> event is the final notification that a move has been finalized. 
        /// Note that moving operations can be redundant, especially when server-side refresh is enabled. 
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabMovedEnd")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabMovedEnd
        {
            // TabMovedEndID is the slot whose postback behaviour comes from
            // AutoPostBackFlags.TabMoved.
            get { return GetProperty(TabMovedEndID); }
            set { SetProperty(TabMovedEndID, value); }
        }

        #endregion TabMovedEnd

        #region TabAdding

        /// <summary>
        /// Gets or sets the client-side event handler that is raised before a tab item is added.
        /// </summary>
        /// <remarks>
        /// <p class="body">The <b>TabAdding</b> event will be raised for WebTabs defined in <see cref="WebTab.Tabs"/> collection, 
        /// or when the <see cref="Tab.Visible"/> property is set to true or dynamically when calling <see cref="WebTab.AddTab()"/> method. 
        /// <see cref="WebTab.EnableViewState"/> affects whether it will raise server-side event whenever calling <see cref="WebTab.AddTab()"/> method.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabAdding")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [SwitchToDesignView(true)]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabAdding
        {
            get { return GetProperty(TabAddingID); }
            set { SetProperty(TabAddingID, value); }
        }

        #endregion TabAdding

        #region TabAdded

        /// <summary>
        /// Gets or sets the client-side event handler that is raised when a tab item is added.
        /// </summary>
        /// <remarks>
        /// <p class="body">The <b>TabAdded</b> will be raised after the client has renders the tab dynamically, 
        /// raised also when WebTabs are defined in <see cref="WebTab.Tabs"/> collection,
        /// or when the <see cref="Tab.Visible"/> property is set to true or dynamically when calling <see cref="WebTab.AddTab()"/> method.
        /// <see cref="WebTab.EnableViewState"/> affects whether it will raise server-side event whenever calling <see cref="WebTab.AddTab()"/> method.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_TabAdded")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabAdded
        {
            get { return GetProperty(TabAddedID); }
            // TabAddedID is mapped to the TabAdded postback flag. TabAdding and
            // TabAddAnimationEnded are not mapped.
            set { SetProperty(TabAddedID, value); }
        }

        #endregion TabAdded

        #region TabAddAnimationEnded

        /// <summary>
        /// Gets or sets the client-side event handler that is called when the add tab animation ends, should be used mainly in conjunction with <see cref="TabClientEvents.TabAdded"/> event.
        /// </summary>
        [LocalizedDescription("LD_TabClientEvents_P_TabAddAnimationEnded")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string TabAddAnimationEnded
        {
            get { return GetProperty(TabAddAnimationEndedID); }
            set { SetProperty(TabAddAnimationEndedID, value); }
        }

        #endregion TabAddAnimationEnded

        #region StartEditing

        /// <summary>
        /// Gets or sets the client-side event handler that is raised when the edit mode is activated, typically when pressing enter key while a tab item is focused
        /// </summary>
        /// <remarks>
        /// <p class="body">The event will only be called when <see cref="WebTab.Editing"/> property is enabled and if <see cref="WebTab.DoClick"/> is not set to true.<br/>
        /// The event is raised by <see cref="WebTab"/> client side component, by pressing the enter key while header
        /// item is in focus and <see cref="WebTab.DoClick"/> property is set to false.<br/>
        /// Cancelling this event could affect subsequent related client <see cref="TabClientEvents.EndEditing"/> event.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_StartEditing")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs")]
        [SwitchToDesignView(true)]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string StartEditing
        {
            get { return GetProperty(StartEditingID); }
            set { SetProperty(StartEditingID, value); }
        }

        #endregion StartEditing

        #region EndEditing

        /// <summary>
        /// Gets or sets the client-side event handler that is raised when the edit mode is deactivated, typically when pressing enter key while a tab item is focused
        /// </summary>
        /// <remarks>
        /// <p class="body">The event will only be called when <see cref="WebTab.Editing"/> property is enabled and if <see cref="WebTab.DoClick"/> is not set to true.<br/>
        /// The event is raised by <see cref="WebTab"/> client side component, by pressing the enter key while header
        /// item is in focus and <see cref="WebTab.DoClick"/> property is set to false.<br/>
        /// Cancelling this event could affect subsequent related client <see cref="TabClientEvents.StartEditing"/>  event.
        /// </p>
        /// </remarks>
        [LocalizedDescription("LD_TabClientEvents_P_EndEditing")]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEndEditingEventArgs")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.NotifyParentProperty(true)]
        public string EndEditing
        {
            get { return GetProperty(EndEditingID); }
            set { SetProperty(EndEditingID, value); }
        }

        #endregion EndEditing

        #endregion Client-Side Events

        #region Non-Public Properties

        /// <summary>
        /// Gets an instance of <see cref="TabAutoPostBackFlags"/>
        /// </summary>
        private TabAutoPostBackFlags AutoPostBackFlags
        {
            // The owner's flag object is fetched once and cached in _autoPostBack. Later reads
            // return that same reference, so changes made through it show up on the WebTab's own
            // flags object.
            get
            {
                // The check only refetches while the cache is null. If the owner returns null,
                // every call asks the owner again.
                if (null == _autoPostBack)
                    _autoPostBack = ((WebTab)this.Owner).AutoPostBackFlags;

                // The result can be null when the owner's AutoPostBackFlags is null.
                // PostBackAction would then fail when it dereferences it for one of the four
                // mapped IDs.
                return _autoPostBack;
            }
        }

        #endregion Non-Public Properties

        #region Non-Public Methods

        /// <summary>
        /// Called when [client event].
        /// </summary>
        /// <param name="indexOfClientEventName">Name of the index of client event.</param>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
            // This maps an event slot to the postback setting that applies when that client event
            // fires. Any slot not listed, including the three base-class slots 0 to 2, gets
            // AutoPostBackFlag.Off, so those events stay client-only.
            switch (indexOfClientEventName)
            {
                // The postback setting is read from the owner's flags each time, not copied when
                // this object is built. A change to the WebTab's flags therefore applies to the
                // next lookup.
                case SelectedIndexChangedID: return this.AutoPostBackFlags.SelectedIndexChanged;
                case TabAddedID: return this.AutoPostBackFlags.TabAdded;
                // The flag name and the event name differ here on purpose: the end of a completed
                // move (slot 30) uses the TabMoved flag, while slot 28 (TabMoved) falls through to
                // Off.
                case TabMovedEndID: return this.AutoPostBackFlags.TabMoved;
                case TabClosedID: return this.AutoPostBackFlags.TabClosed;
                // Cancelable "-ing" events, mouse, keyboard, scroll, ajax, URL, indicator and
                // editing events all land here. Letting any of them post back needs a new case and
                // a matching flag on TabAutoPostBackFlags.
                default:
                    return AutoPostBackFlag.Off;
            }
        }

        #endregion Non-Public Methods

        #region Static helper Methods

        #region Static Properties

        /// <summary>
        /// Static string array that contains the property names for the <see cref="TabClientEvents"/> object.
        /// </summary>
        private static string[] _namesLocal = new string[]
        {
            "MouseOver", 
            "MouseOut", 
            "MouseDown", 
            "Scrolling", 
            "Scrolled", 
            "SelectedIndexChanging", 
            "SelectedIndexChanged", 
            "Loaded", 
            "TabClosing", 
            "TabClosed", 
            "AjaxSubmitting", 
            "AjaxSubmitted", 
            "AjaxLoaded", 
            "UrlSubmitting", 
            "UrlSubmitted", 
            "UrlLoadRequest",
            "UrlLoaded", 
            "IndicatorShow", 
            "IndicatorHide", 
            "Focus", 
            "Blur", 
            "KeyDown", 
            "ActiveTabChange",
            "TabMovingStart",
            "TabMoving",
            "TabMoved",
            "TabMovingEnd",
            "TabMovedEnd",
            "TabAdding",
            "TabAdded",
            "TabAddAnimationEnded",
            "StartEditing",
            "EndEditing"
        };

        #endregion Static Properties

        #endregion Static helper Methods
    }
}
