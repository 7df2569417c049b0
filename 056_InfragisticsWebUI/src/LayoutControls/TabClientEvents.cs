using System;
using System.Linq;
using System.Drawing.Design;
using System.ComponentModel;

using Infragistics.Web.UI.Framework;
using Infragistics.Web;
using System.Web.UI;

namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// Client events for the Tab component.
	/// </summary>
	public class TabClientEvents : ClientEventsBase
	{
		#region Constants and Fields

		/// <summary>
		/// The IDs run from 1 to 33 in the same order as the strings in _namesLocal: MouseOverID =
		/// 1 is "MouseOver", ScrollingID = 4 is "Scrolling" and EndEditingID = 33 is "EndEditing".
		/// Inserting an event in the middle would put every later name out of step with its ID. A
		/// new event is therefore appended with the next number (34), and both count constants
		/// below are raised with it.
		/// </summary>
		private const int		MouseOverID					= 1;
		private const int		MouseOutID					= 2;
		private const int		MouseDownID					= 3;
        private const int       ScrollingID                 = 4;
        private const int       ScrolledID                  = 5;
		private const int		SelectedIndexChangingID		= 6;
		private const int		SelectedIndexChangedID		= 7;
		private const int		LoadedID					= 8;
		private const int		TabClosingID				= 9;
		private const int		TabClosedID					= 10;
		private const int		AjaxSubmittingID			= 11;
		private const int		AjaxSubmittedID				= 12;
		private const int		AjaxLoadedID				= 13;
		private const int		UrlSubmittingID				= 14;
		private const int		UrlSubmittedID				= 15;
		private const int		UrlLoadRequestID			= 16;
		private const int		UrlLoadedID					= 17;
		private const int		IndicatorShowID				= 18;
		private const int		IndicatorHideID				= 19;
		private const int		FocusID						= 20;
		private const int		BlurID						= 21;
		private const int		KeyDownID					= 22;
		private const int		ActiveTabChangeID			= 23;
		private const int		TabMovingStartID			= 24;
		private const int		TabMovingID					= 25;
		private const int		TabMovedID					= 26;
		private const int		TabMovingEndID				= 27;
		private const int		TabMovedEndID				= 28;
		private const int		TabAddingID					= 29;
		private const int		TabAddedID					= 30;
        private const int       TabAddAnimationEndedID      = 31;
		private const int		StartEditingID				= 32;
		private const int		EndEditingID				= 33;

		/// <summary>
		/// Equals both the number of strings in _namesLocal and the highest ID. NumberOfProperties
		/// repeats the literal 33 instead of referring to this constant, so the two must be changed
		/// together.
		/// </summary>
		private const int		NumberOfPropertiesLocal		=	33;
		/// <summary>
		/// One more than the local count (33 + 1 = 34). It is protected so that derived classes can
		/// see it.
		/// </summary>
		protected const int		NumberOfProperties			=	( 33 + 1 );

		/// <summary>
		/// Stays unset until the AutoPostBackFlags property is first read; the constructor does not
		/// fill it.
		/// </summary>
		private TabAutoPostBackFlags _autoPostBack;

		#endregion // Constants and Fields


		#region Constructor

		//  implement strongly typed ctor.
		protected internal TabClientEvents( WebTab owner, bool trackViewState ) : base( owner, trackViewState )
		{
			// Registers this class's event names with the base. The order of _namesLocal matches
			// the ID constants, so the array and the IDs must never be reordered separately.
			this.AddNames( TabClientEvents._namesLocal );

		}

		#endregion // Constructor


		#region Properties

		#region Public

		#region MouseOver

		/// <summary>
		/// The MouseOver event is raised when the user moves the mouse over a tab item.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_MouseOver")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs" )]
		public string MouseOver
		{
			get
			{
				// Every event property below follows this pattern, reading and writing the handler
				// text through that event's own ID. When a property is copied to add a new event,
				// the ID must be changed in both accessors, or two events would share one slot.
				return this.GetProperty( MouseOverID );
			}
			set
			{
				this.SetProperty( MouseOverID, value );
			}
		}

		#endregion // MouseOver


		#region MouseOut

		/// <summary>
		/// The MouseOut event is raised when the user moves the mouse away from a tab item.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_MouseOut")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs" )]
		public string MouseOut
		{
			get
			{
				return this.GetProperty( MouseOutID );
			}
			set
			{
				this.SetProperty( MouseOutID, value );
			}
		}

		#endregion // MouseOut


		#region MouseDown

		/// <summary>
		/// The MouseDown event is raised when the user presses a mouse button over a tab item.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_MouseDown")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMouseEventArgs" )]
		public string MouseDown
		{
			get
			{
				return this.GetProperty( MouseDownID );
			}
			set
			{
				this.SetProperty( MouseDownID, value );
			}
		}

		#endregion // MouseDown
        
        #region Scrolling

        /// <summary>
        /// The Scrolling event is raised when the tabs are scrolling.
        /// </summary>
        [LocalizedDescription("LD_TabClientEvents_P_Scrolling")]
        [DefaultValue( "" )]
        [NotifyParentProperty(true)]
        [SwitchToDesignView( true )]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabScrollingEventArgs")]
        public string Scrolling
        {
            get
            {
                return GetProperty(ScrollingID);
            }
            set
            {
                SetProperty(ScrollingID, value);
            }
        }

        #endregion // Scrolling

        #region Scrolled

        /// <summary>
        /// The Scrolled event is raised after the tabs scrolling ends.
        /// </summary>
        [LocalizedDescription("LD_TabClientEvents_P_Scrolled")]
        [DefaultValue( "" )]
        [NotifyParentProperty(true)]
        [SwitchToDesignView( true )]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabScrolledEventArgs")]
        public string Scrolled
        {
            get
            {
                return GetProperty(ScrolledID);
            }
            set
            {
                SetProperty(ScrolledID, value);
            }
        }

        #endregion // Scrolled
        
		#region SelectedIndexChanging

		/// <summary>
		/// The SelectedIndexChanging event allows you to cancel the Tab's SelectedIndexChanged event.
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_SelectedIndexChanging")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabSelectedIndexChangingEventArgs" )]
		public string SelectedIndexChanging
		{
			get
			{
				return this.GetProperty( SelectedIndexChangingID );
			}
			set
			{
				this.SetProperty( SelectedIndexChangingID, value );
			}
		}

		#endregion // SelectedIndexChanging


		#region SelectedIndexChanged

		/// <summary>
		/// The SelectedIndexChanged event is raised when the selected tab item changes before a client-side postback.  
		/// </summary>
		/// <remarks>
		/// <p class="body">To prevent the SelectedIndexChanged event from raising a server postback, select the SelectedIndexChanged event of the control's AutoPostBackFlags
		/// property and set it to false (if the control's EnableAutoPostBack property is true, which it is by default). Only set the SelectedIndexChanged event to false once 
		/// you have finished configuring both server and client-side event handlers for the tabs.</p>
		/// </remarks>
		/// <prop_set_action>
		/// Enables or disables server postbacks when the SelectedIndexChanged client event is raised.
		/// </prop_set_action>
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_TabClientEvents_P_SelectedIndexChanged")]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs" )]
		[SwitchToDesignView( true )]
		public string SelectedIndexChanged
		{
			get
			{
				// Whether this event posts back does not depend on this property. PostBackAction
				// decides it from the owner's SelectedIndexChanged flag.
				return this.GetProperty( SelectedIndexChangedID );
			}
			set
			{
				this.SetProperty( SelectedIndexChangedID, value );
			}
		}

		#endregion // SelectedIndexChanged


		#region Loaded

		/// <summary>
		/// The Loaded event is raised when the tabs are displayed on the page.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_Loaded")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs" )]
		public string Loaded
		{
			get
			{
				return this.GetProperty( LoadedID );
			}
			set
			{
				this.SetProperty( LoadedID, value );
			}
		}

		#endregion // Loaded


		#region TabClosing

		/// <summary>
		/// The TabClosing event is raised just before a tab item is closed.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabClosing")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string TabClosing
		{
			get
			{
				return this.GetProperty( TabClosingID );
			}
			set
			{
				this.SetProperty( TabClosingID, value );
			}
		}

		#endregion // TabClosing


		#region TabClosed

		/// <summary>
		/// The TabClosed event is raised just after a tab item is closed.  
		/// </summary>
		/// <remarks>
		/// <p class="body">To prevent the TabClosed event from raising a server postback, select the TabClosed event of the control's AutoPostBackFlags
		/// property and set it to false (if the control's EnableAutoPostBack property is true, which it is by default). Only set the TabClosed event to false once 
		/// you have finished configuring both server and client-side event handlers for the tabs.</p>
		/// </remarks>
		[LocalizedDescription("LD_TabClientEvents_P_TabClosed")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs" )]
		public string TabClosed
		{
			get
			{
				// Whether this event posts back is decided separately, by PostBackAction from the
				// owner's TabClosed flag.
				return this.GetProperty( TabClosedID );
			}
			set
			{
				this.SetProperty( TabClosedID, value );
			}
		}

		#endregion // TabClosed


		#region AjaxSubmitting

		/// <summary>
		/// The AjaxSubmitting event is raised just before a tab is about to be submitted.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_AjaxSubmitting")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string AjaxSubmitting
		{
			get
			{
				return this.GetProperty( AjaxSubmittingID );
			}
			set
			{
				this.SetProperty( AjaxSubmittingID, value );
			}
		}

		#endregion // AjaxSubmitting


		#region AjaxSubmitted

		/// <summary>
		/// The AjaxSubmitted event is raised after a tab has been successfully submitted.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_AjaxSubmitted")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs" )]
		public string AjaxSubmitted
		{
			get
			{
				return this.GetProperty( AjaxSubmittedID );
			}
			set
			{
				this.SetProperty( AjaxSubmittedID, value );
			}
		}

		#endregion // AjaxSubmitted
        
		#region AjaxLoaded

		/// <summary>
		/// The AjaxLoaded event is raised when a tab's content is loaded into the tab through AJAX.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_AjaxLoaded")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs" )]
		public string AjaxLoaded
		{
			get
			{
				return this.GetProperty( AjaxLoadedID );
			}
			set
			{
				this.SetProperty( AjaxLoadedID, value );
			}
		}

		#endregion // AjaxLoaded
        

		#region UrlSubmitting

		/// <summary>
		/// The UrlSubmitting event is raised just before the user submits a URL.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_UrlSubmitting")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string UrlSubmitting
		{
			get
			{
				return this.GetProperty( UrlSubmittingID );
			}
			set
			{
				this.SetProperty( UrlSubmittingID, value );
			}
		}

		#endregion // UrlSubmitting


		#region UrlSubmitted

		/// <summary>
		/// The UrlSubmitted event is raised after the submitted URL has successfully returned from the server.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_UrlSubmitted")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs" )]
		public string UrlSubmitted
		{
			get
			{
				return this.GetProperty( UrlSubmittedID );
			}
			set
			{
				this.SetProperty( UrlSubmittedID, value );
			}
		}

		#endregion // UrlSubmitted


		#region UrlLoadRequest

		/// <summary>
		/// The UrlLoadRequest event is raised just before the UrlLoaded event is raised.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_UrlLoadRequest")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs" )]
		public string UrlLoadRequest
		{
			get
			{
				return this.GetProperty( UrlLoadRequestID );
			}
			set
			{
				this.SetProperty( UrlLoadRequestID, value );
			}
		}

		#endregion // UrlLoadRequest


		#region UrlLoaded

		/// <summary>
		/// The UrlLoaded event is raised when the a URL is loaded into the tab.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_UrlLoaded")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs" )]
		public string UrlLoaded
		{
			get
			{
				return this.GetProperty( UrlLoadedID );
			}
			set
			{
				this.SetProperty( UrlLoadedID, value );
			}
		}

		#endregion // UrlLoaded


		#region IndicatorShow

		/// <summary>
		/// Occurs just before a loading indicator for a tab item is shown.  
		/// The event is raised for AJAX and URL tab items.
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_IndicatorShow")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string IndicatorShow
		{
			get
			{
				return this.GetProperty( IndicatorShowID );
			}
			set
			{
				this.SetProperty( IndicatorShowID, value );
			}
		}

		#endregion // IndicatorShow


		#region IndicatorHide

		/// <summary>
		/// Occurs just before a loading indicator for a tab item is hidden.  
		/// The event is raised for AJAX and URL tab items.
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_IndicatorHide")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string IndicatorHide
		{
			get
			{
				return this.GetProperty( IndicatorHideID );
			}
			set
			{
				this.SetProperty( IndicatorHideID, value );
			}
		}

		#endregion // IndicatorHide


		#region Focus

		/// <summary>
		/// The Focus event is raised when a tab item gains focus.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_Focus")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs" )]
		public string Focus
		{
			get
			{
				return this.GetProperty( FocusID );
			}
			set
			{
				this.SetProperty( FocusID, value );
			}
		}

		#endregion // Focus


		#region Blur

		/// <summary>
		/// The Blur event is raised when a tab item loses focus.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_Blur")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.EventArgs" )]
		public string Blur
		{
			get
			{
				return this.GetProperty( BlurID );
			}
			set
			{
				this.SetProperty( BlurID, value );
			}
		}

		#endregion // Blur


		#region KeyDown

		/// <summary>
		/// The KeyDown event is raised when the user presses a keyboard key.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_KeyDown")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string KeyDown
		{
			get
			{
				return this.GetProperty( KeyDownID );
			}
			set
			{
				this.SetProperty( KeyDownID, value );
			}
		}

		#endregion // KeyDown


		#region ActiveTabChange

		/// <summary>
		/// The ActiveTabChange event is raised just before an attempt is made to change the active tab item.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_ActiveTabChange")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string ActiveTabChange
		{
			get
			{
				return this.GetProperty( ActiveTabChangeID );
			}
			set
			{
				this.SetProperty( ActiveTabChangeID, value );
			}
		}

		#endregion // ActiveTabChange


		#region TabMovingStart

		/// <summary>
		/// The TabMovingStart event is raised when the user starts to move a tab.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabMovingStart")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs" )]
		public string TabMovingStart
		{
			get
			{
				return this.GetProperty( TabMovingStartID );
			}
			set
			{
				this.SetProperty( TabMovingStartID, value );
			}
		}

		#endregion // TabMovingStart


		#region TabMoving

		/// <summary>
		/// The TabMoving event is raised when the user moves a tab.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabMoving")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs" )]
		public string TabMoving
		{
			get
			{
				return this.GetProperty( TabMovingID );
			}
			set
			{
				this.SetProperty( TabMovingID, value );
			}
		}

		#endregion // TabMoving


		#region TabMoved

		/// <summary>
		/// The TabMoved event is raised just before a tab is moved.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabMoved")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovedEventArgs" )]
		public string TabMoved
		{
			get
			{
				// PostBackAction never consults this ID. The owner's TabMoved flag applies to
				// TabMovedEnd instead, so setting a handler here never leads to a postback.
				return this.GetProperty( TabMovedID );
			}
			set
			{
				this.SetProperty( TabMovedID, value );
			}
		}

		#endregion // TabMoved


		#region TabMovingEnd

		/// <summary>
		/// The TabMovingEnd event is raised when the user stops to move a tab.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabMovingEnd")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabMovingEventArgs" )]
		public string TabMovingEnd
		{
			get
			{
				return this.GetProperty( TabMovingEndID );
			}
			set
			{
				this.SetProperty( TabMovingEndID, value );
			}
		}

		#endregion // TabMovingEnd


		#region TabMovedEnd

		/// <summary>
		/// The TabMovedEnd event is raised after a tab has been moved.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabMovedEnd")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs" )]
		public string TabMovedEnd
		{
			get
			{
				// Whether this event posts back is decided by PostBackAction from the owner's
				// TabMoved flag. There is no flag named after this event.
				return this.GetProperty( TabMovedEndID );
			}
			set
			{
				this.SetProperty( TabMovedEndID, value );
			}
		}

		#endregion // TabMovedEnd


		#region TabAdding

		/// <summary>
		/// The TabAdding event is raised before a user attempts to add a tab item.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabAdding")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string TabAdding
		{
			get
			{
				return this.GetProperty( TabAddingID );
			}
			set
			{
				this.SetProperty( TabAddingID, value );
			}
		}

		#endregion // TabAdding


		#region TabAdded

		/// <summary>
		/// The TabAdded event is raised after a tab item has been added.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabAdded")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemPostBackEventArgs" )]
		public string TabAdded
		{
			get
			{
				// Whether this event posts back is decided separately, by PostBackAction from the
				// owner's TabAdded flag.
				return this.GetProperty( TabAddedID );
			}
			set
			{
				this.SetProperty( TabAddedID, value );
			}
		}

		#endregion // TabAdded

        
		#region TabAddAnimationEnded

		/// <summary>
		/// The TabAddAnimationEnded event is raised when an animation that occurs after a tab has been added is completed.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_TabAddAnimationEnded")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEventArgs" )]
		public string TabAddAnimationEnded
		{
			get
			{
				return this.GetProperty( TabAddAnimationEndedID );
			}
			set
			{
				this.SetProperty( TabAddAnimationEndedID, value );
			}
		}

		#endregion // TabAddAnimationEnded
        
		
		#region StartEditing

		/// <summary>
		/// The StartEditing event is raised just before an attempt is made to edit a tab item.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_StartEditing")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemCancelEventArgs" )]
		public string StartEditing
		{
			get
			{
				return this.GetProperty( StartEditingID );
			}
			set
			{
				this.SetProperty( StartEditingID, value );
			}
		}

		#endregion // StartEditing
        
		#region EndEditing

		/// <summary>
		/// Fires when a tab item exits edit mode.  
		/// </summary>
		[LocalizedDescription("LD_TabClientEvents_P_EndEditing")]
		[DefaultValue( "" )]
		[NotifyParentProperty(true)]
		[SwitchToDesignView( true )]
		[Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebTab", "eventArgs", "Infragistics.Web.UI.TabItemEndEditingEventArgs" )]
		public string EndEditing
		{
			get
			{
				return this.GetProperty( EndEditingID );
			}
			set
			{
				this.SetProperty( EndEditingID, value );
			}
		}

		#endregion // EndEditing

		#endregion // Public

		#endregion // Properties

		#region Infrastructure

		#region AutoPostBackFlags

		/// <summary>
		/// The flags are read from the owning WebTab on first access and kept in _autoPostBack. The
		/// field is assigned nowhere else. If the owner later replaces its AutoPostBackFlags
		/// object, this instance keeps returning the object it read first.
		/// </summary>
		private TabAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				// The cast relies on Owner being the WebTab handed to the constructor, which only
				// accepts a WebTab.
				if ( this._autoPostBack == null )
					this._autoPostBack = ( (WebTab)Owner ).AutoPostBackFlags;

				return this._autoPostBack;
			}
		}

		#endregion // AutoPostBackFlags

		#region PostBackAction

		/// <summary>
		/// Decides, for each client event, whether raising it may post back to the server. Only
		/// four events map to a flag in the owner's AutoPostBackFlags. Every other index returns
		/// AutoPostBackFlag.Off, including any index outside 1 to 33. A newly added event therefore
		/// never posts back until a case is added here.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction( int indexOfClientEventName )
		{
			switch ( indexOfClientEventName )
			{
				// These four cases are the same four events whose ClientSideEventArguments declare
				// TabItemPostBackEventArgs. When an event gains or loses the ability to post back,
				// keep both lists matching.
				case SelectedIndexChangedID :
					return this.AutoPostBackFlags.SelectedIndexChanged;
				case TabClosedID :
					return this.AutoPostBackFlags.TabClosed;
				case TabAddedID :
					return this.AutoPostBackFlags.TabAdded;
				// The owner's TabMoved flag is tied to TabMovedEnd, not to TabMoved. TabMovedID
				// (26) falls through to Off. So a move can post back only from the event raised
				// after the tab has been moved, never from TabMoved, which is raised just before.
				case TabMovedEndID :
					return this.AutoPostBackFlags.TabMoved;
			}

			return AutoPostBackFlag.Off;
		}

		#endregion // PostBackAction
		
		#region Static

		#region Private

		// Names
		private static string[] _namesLocal = new string[] { 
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

        #endregion // Private

        #endregion // Static
        #endregion // Infrastructure
    }
}
