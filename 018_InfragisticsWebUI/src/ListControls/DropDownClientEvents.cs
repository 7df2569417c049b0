/*
 * Holds the client-side script handler strings for a WebDropDown's browser events, and decides
 * which of those events post back to the server. Each event gets a fixed integer ID from 3 to 32.
 * The constructor registers the matching names with the base class, and each public string
 * property reads and writes its handler through GetProperty and SetProperty using that ID.
 * Designer attributes on each property give the sender and eventArgs types the handler receives.
 * PostBackAction turns an event ID into an AutoPostBackFlag by reading the owning dropdown's
 * AutoPostBack and AutoPostBackFlags settings.
 */
namespace Infragistics.Web.UI.ListControls
{
	using System;
	using System.Web.UI;
	using System.ComponentModel;
	using Infragistics.Web.UI.Editors;
	using Infragistics.Web.UI.Framework;

	/// <summary>
	/// Storage and lookup live in ClientEventsBase. This class supplies only the dropdown's event
	/// IDs, their names, the designer metadata and the postback rules.
	/// </summary>
	public class DropDownClientEvents : ClientEventsBase
	{

		#region Member Variables
		/// <summary>
		/// Event IDs start at 3 and run without gaps to 32, and this class assigns nothing below 3.
		/// Each ID is the slot key passed to GetProperty and SetProperty, so two events sharing a
		/// value would overwrite each other's handler.
		/// </summary>
		private const int ItemMouseDownID					= 3;
		private const int ItemMouseOutID					= 4;
		private const int ItemMouseOverID					= 5;
		private const int ValueChangingID					= 6;
		/// <summary>
		/// ValueChangedID (7) is the only ID that PostBackAction tests against both the dropdown's
		/// AutoPostBack switch and its per-event flag.
		/// </summary>
		private const int ValueChangedID					= 7;
		private const int FocusID							= 8;
		private const int BlurID							= 9;
		private const int SelectionChangingID				= 10;
		/// <summary>
		/// SelectionChangedID (11) is the other ID that PostBackAction maps to a per-event flag. It
		/// ignores the AutoPostBack switch.
		/// </summary>
		private const int SelectionChangedID				= 11;
		private const int DropDownClosingID					= 12;
		private const int DropDownOpeningID					= 13;
        private const int ItemsRequestedID					= 14;
        /// <summary>
        /// AutoFilterStarted has the lower ID, 15, and Starting has 16. The names array lists them
        /// in the same Started-then-Starting order, so names and IDs stay paired.
        /// </summary>
        private const int AutoFilterStartedID                = 15;
        private const int AutoFilterStartingID               = 16;
		private const int DropDownClosedID                  = 17;
		private const int DropDownOpenedID                  = 18;
		private const int InputMouseDownID                  = 19;
		private const int InputMouseOutID                  = 20;
		private const int InputMouseOverID                  = 21;
		private const int InputKeyDownID					= 22;
		private const int InputKeyUpID						= 23;
		private const int ItemAddedID						= 24;
		private const int ItemRemovedID						= 25;
		private const int ItemInsertedID						= 26;
		private const int ActivationChangingID				= 27;
		private const int ActivationChangedID				= 28;
		private const int DataBindingID						= 29;
		private const int DataBoundID						= 30;
		private const int ItemRenderingID					= 31;
		private const int ItemRenderedID					= 32;
		/// <summary>
		/// Equals the number of IDs declared here (3 through 32 is 30 values) and the length of
		/// _namesLocal, so all three must change together.
		/// </summary>
		private const int NumberOfPropertiesLocal			= 30;
		/// <summary>
		/// One more than the highest ID, 32. An index range starting at 0 needs this size to reach
		/// every slot this class declares.
		/// </summary>
		protected const int NumberOfProperties				= 33;
        /// <summary>
        /// Names are in ID order: position 0 is ItemMouseDown (ID 3) and position 29 is
        /// ItemRendered (ID 32), so each name sits at its ID minus 3. A new event needs a new ID, a
        /// name appended at the matching position, and both counts raised; otherwise names and
        /// slots drift apart.
        /// </summary>
        private static string[] _namesLocal = { "ItemMouseDown", "ItemMouseOut", "ItemMouseOver", "ValueChanging", "ValueChanged",
												"Focus", "Blur", "SelectionChanging", "SelectionChanged", "DropDownClosing", 
												"DropDownOpening", "ItemsRequested", 
                                                "AutoFilterStarted", "AutoFilterStarting", "DropDownClosed", "DropDownOpened",
												"InputMouseDown", "InputMouseOut", "InputMouseOver",  "InputKeyDown", "InputKeyUp",	
												"ItemAdded", "ItemRemoved", "ItemInserted", "ActivationChanging", "ActivationChanged",
												"DataBinding", "DataBound", "ItemRendering", "ItemRendered" };

		/// <summary>
		/// Typed reference to the owning dropdown, set once in the constructor. PostBackAction
		/// reads it for the AutoPostBack settings.
		/// </summary>
		private WebDropDown _dropDown;

		#endregion //Member Variables

		#region Constructors

		/// <summary>
		/// The base constructor receives the owner and the view-state tracking flag and runs before
		/// the body, so base setup is complete when AddNames is called.
		/// </summary>
		protected internal DropDownClientEvents( WebDropDown owner, bool trackViewState )
			: base( owner, trackViewState )
		{
			// Registers the 30 local event names with the base class. Their order must match the
			// ID constants above.
			this.AddNames( DropDownClientEvents._namesLocal );
			// owner is already declared as WebDropDown, so the as cast gives back the same
			// reference. PostBackAction needs this to be non-null when it reads the dropdown's
			// settings.
			_dropDown = owner as WebDropDown;
		}

		#endregion //Constructors

		#region Public

		#region ItemMouseDown
		/// <summary>
		/// Every event property uses the same attribute set. JavaScriptConverter handles the
		/// handler text, and ClientSideEventArguments names the sender and eventArgs types.
		/// NotifyParentProperty reports edits as changes to the parent. The empty-string
		/// DefaultValue lets the designer skip persisting an unset handler.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemMouseDown" )]
		
		public string ItemMouseDown
		{
			// Reads the handler text stored in slot 3. The base GetProperty decides what an unset
			// slot returns.
			get { return this.GetProperty( ItemMouseDownID ); }
			// Stores the value in slot 3 as given; this class does not check the script text.
			set { this.SetProperty( ItemMouseDownID, value ); }
		}
		#endregion //ItemMouseDown

		#region ItemMouseOut
		/// <summary>
		/// Uses slot 4 and the same DropDownControlEventArgs as the item mouse-down event.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemMouseOut" )]
		
		public string ItemMouseOut
		{
			get { return this.GetProperty( ItemMouseOutID ); }
			set { this.SetProperty( ItemMouseOutID, value ); }
		}
		#endregion //ItemMouseOut

		#region ItemMouseOver
		/// <summary>
		/// Uses slot 5. The three item mouse events occupy consecutive IDs 3 to 5, matching the
		/// first three entries of _namesLocal.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemMouseOver" )]
		
		public string ItemMouseOver
		{
			get { return this.GetProperty( ItemMouseOverID ); }
			set { this.SetProperty( ItemMouseOverID, value ); }
		}
		#endregion //ItemMouseOver

		#region ValueChanging
		/// <summary>
		/// ValueChanging and ValueChanged use DropDownEditEventArgs, the same argument type as the
		/// two AutoFilter events. Other events here pass control, selection, container or
		/// activation arguments.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", 
			"Infragistics.Web.UI.DropDownEditEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ValueChanging" )]
		
		public string ValueChanging
		{
			get { return this.GetProperty( ValueChangingID ); }
			set { this.SetProperty( ValueChangingID, value ); }
		}

		#endregion //ValueChanging

		#region ValueChanged
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownEditEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ValueChanged" )]
		
		public string ValueChanged
		{
			// Slot 7 is the ID that PostBackAction matches. A handler stored here and the server
			// postback decision therefore refer to the same event number.
			get { return this.GetProperty( ValueChangedID ); }
			set { this.SetProperty( ValueChangedID, value ); }
		}

		#endregion //ValueChanged

		#region Focus
		/// <summary>
		/// Uses slot 8 with DropDownControlEventArgs.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_Focus" )]
		
		public string Focus
		{
			// Focus is a string property, not a method call. Assigning it only stores handler text
			// in slot 8.
			get { return this.GetProperty( FocusID ); }
			set { this.SetProperty( FocusID, value ); }
		}
		#endregion //Focus

		#region Blur
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_Blur" )]
		
		public string Blur
		{
			// Reads and writes slot 9, the ID directly after Focus.
			get { return this.GetProperty( BlurID ); }
			set { this.SetProperty( BlurID, value ); }
		}
		#endregion //Blur

		#region InputKeyDown
		/// <summary>
		/// Declared between Blur and SelectionChanging but bound to ID 22. Declaration order has no
		/// effect; only the ID constant in the accessors decides the slot.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_InputKeyDown" )]
		
		public string InputKeyDown
		{
			// Reads slot 22, the same ID that the names array places at position 19.
			get { return this.GetProperty( InputKeyDownID ); }
			set { this.SetProperty( InputKeyDownID, value ); }
		}
		#endregion //InputKeyDown

		#region InputKeyUp
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_InputKeyUp" )]
		
		public string InputKeyUp
		{
			// Uses slot 23, directly after InputKeyDown, in the same order as the names array.
			get { return this.GetProperty( InputKeyUpID ); }
			set { this.SetProperty( InputKeyUpID, value ); }
		}
		#endregion //InputKeyUp

		#region SelectionChanging
		/// <summary>
		/// SelectionChanging and SelectionChanged both pass DropDownSelectionEventArgs to the
		/// client handler.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownSelectionEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_SelectionChanging" )]		
		public string SelectionChanging
		{
			get { return this.GetProperty( SelectionChangingID ); }
			set { this.SetProperty( SelectionChangingID, value ); }
		}

		#endregion //SelectionChanging

		#region SelectionChanged
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", 
			"Infragistics.Web.UI.DropDownSelectionEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_SelectionChanged" )]		
		public string SelectionChanged
		{
			// Slot 11 is matched by PostBackAction, which returns the dropdown's
			// AutoPostBackFlags.SelectionChanged for it.
			get { return this.GetProperty( SelectionChangedID ); }
			set { this.SetProperty( SelectionChangedID, value ); }
		}

		#endregion //SelectionChanged

		#region DropDownClosing
		/// <summary>
		/// The four open and close events (IDs 12, 13, 17 and 18) all use
		/// DropDownContainerEventArgs.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownContainerEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_DropDownClosing" )]
		
		public string DropDownClosing
		{
			get { return this.GetProperty( DropDownClosingID ); }
			set { this.SetProperty( DropDownClosingID, value ); }
		}
		#endregion //DropDownClosing

		#region DropDownOpening
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownContainerEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_DropDownOpening" )]
		
		public string DropDownOpening
		{
			// Reads and writes slot 13, the last ID in the first run of eleven names before
			// ItemsRequested.
			get { return this.GetProperty( DropDownOpeningID ); }
			set { this.SetProperty( DropDownOpeningID, value ); }
		}

		#endregion //DropDownOpening

		#region DropDownClosed
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownContainerEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_DropDownClosed" )]
		
		public string DropDownClosed
		{
			// Uses slot 17, so the closed and opened events come after the AutoFilter IDs rather
			// than beside their closing and opening counterparts.
			get { return this.GetProperty( DropDownClosedID ); }
			set { this.SetProperty( DropDownClosedID, value ); }
		}
		#endregion //DropDownClosed

		#region DropDownOpened
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownContainerEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_DropDownOpened" )]
		
		public string DropDownOpened
		{
			// Uses slot 18, paired with DropDownOpening at 13 only through its shared argument
			// type.
			get { return this.GetProperty( DropDownOpenedID ); }
			set { this.SetProperty( DropDownOpenedID, value ); }
		}
		#endregion //DropDownOpened
		#region ItemsRequested
        /// <summary>
        /// Lists ClientSideEventArguments before TypeConverter. Attribute order on a member has no
        /// effect, so this behaves like the other properties. The property uses slot 14.
        /// </summary>
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemsRequested" )]
		
        public string ItemsRequested
		{
			get { return this.GetProperty( ItemsRequestedID ); }
			set { this.SetProperty( ItemsRequestedID, value ); }
        }
        #endregion //ItemsRequested
        #region AutoFilterStarted
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs")]
        [TypeConverter(typeof(JavaScriptConverter))]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
            typeof(System.Drawing.Design.UITypeEditor))]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_DD_CE_AutoFilterStarted")]

        public string AutoFilterStarted
        {
            // Uses slot 15 with DropDownEditEventArgs.
            get { return this.GetProperty(AutoFilterStartedID); }
            set { this.SetProperty(AutoFilterStartedID, value); }
        }
        #endregion //AutoFilterStarted
        #region AutoFilterStarting

        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", 
            "Infragistics.Web.UI.DropDownEditEventArgs")]
        [TypeConverter(typeof(JavaScriptConverter))]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_AutoFilterStarting" )]
		
        public string AutoFilterStarting
		{
            // Uses slot 16. The name sits after AutoFilterStarted in _namesLocal, matching this
            // higher ID.
            get { return this.GetProperty(AutoFilterStartingID); }
            set { this.SetProperty(AutoFilterStartingID, value); }
        }
        #endregion //AutoFilterStarting

		#region InputMouseDown
		/// <summary>
		/// Uses slot 19, the first of three input mouse events that mirror the item mouse events
		/// but with separate IDs.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_InputMouseDown" )]
		
		public string InputMouseDown
		{
			get { return this.GetProperty( InputMouseDownID ); }
			set { this.SetProperty( InputMouseDownID, value ); }
		}
		#endregion //InputMouseDown

		#region InputMouseOver
		/// <summary>
		/// Declared before InputMouseOut yet bound to ID 21, one above InputMouseOut's 20, matching
		/// the names array order.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_InputMouseOver" )]
		
		public string InputMouseOver
		{
			get { return this.GetProperty( InputMouseOverID ); }
			set { this.SetProperty( InputMouseOverID, value ); }
		}
		#endregion //InputMouseOver

		#region InputMouseOut
		/// <summary>
		/// Uses slot 20.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_InputMouseOut" )]
		
		public string InputMouseOut
		{
			get { return this.GetProperty( InputMouseOutID ); }
			set { this.SetProperty( InputMouseOutID, value ); }
		}
		#endregion //InputMouseOut

		#region ItemAdded
		/// <summary>
		/// Uses slot 24, the first of three item-collection events with consecutive IDs 24 to 26.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemAdded" )]
		
		public string ItemAdded
		{
			get { return this.GetProperty( ItemAddedID ); }
			set { this.SetProperty( ItemAddedID, value ); }
		}
		#endregion //ItemAdded

		#region ItemRemoved
		/// <summary>
		/// Uses slot 25.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemRemoved" )]
		
		public string ItemRemoved
		{
			get { return this.GetProperty( ItemRemovedID ); }
			set { this.SetProperty( ItemRemovedID, value ); }
		}
		#endregion //ItemRemoved

		#region ItemInserted
		/// <summary>
		/// Uses slot 26, which is also position 23 in _namesLocal.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemInserted" )]
		
		public string ItemInserted
		{
			get { return this.GetProperty( ItemInsertedID ); }
			set { this.SetProperty( ItemInsertedID, value ); }
		}
		#endregion //ItemInserted

		#region ActivationChanging
		/// <summary>
		/// ActivationChanging and ActivationChanged both use DropDownActivationEventArgs, and they
		/// are the only events here that do.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownActivationEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ActivationChanging" )]
		
		public string ActivationChanging
		{
			get { return this.GetProperty( ActivationChangingID ); }
			set { this.SetProperty( ActivationChangingID, value ); }
		}
		#endregion //ActivationChanging

		#region ActivationChanged
		/// <summary>
		/// Uses slot 28.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownActivationEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ActivationChanged" )]
		
		public string ActivationChanged
		{
			get { return this.GetProperty( ActivationChangedID ); }
			set { this.SetProperty( ActivationChangedID, value ); }
		}
		#endregion //ActivationChanged

		#region DataBinding
		/// <summary>
		/// Uses slot 29. This string holds client script text and does not change server-side data
		/// binding.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_DataBinding" )]
		
		public string DataBinding
		{
			get { return this.GetProperty( DataBindingID ); }
			set { this.SetProperty( DataBindingID, value ); }
		}
		#endregion //DataBinding

		#region DataBound
		/// <summary>
		/// Uses slot 30. This equals NumberOfPropertiesLocal, but only as an ID, not as a count.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_DataBound" )]
		
		public string DataBound
		{
			get { return this.GetProperty( DataBoundID ); }
			set { this.SetProperty( DataBoundID, value ); }
		}
		#endregion //DataBound

		#region ItemRendering
		/// <summary>
		/// Uses slot 31.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemRendering" )]
		
		public string ItemRendering
		{
			get { return this.GetProperty( ItemRenderingID ); }
			set { this.SetProperty( ItemRenderingID, value ); }
		}
		#endregion //ItemRendering

		#region ItemRendered
		/// <summary>
		/// Uses slot 32, the highest ID. NumberOfProperties is set one past it, at 33.
		/// </summary>
		[TypeConverter( typeof( JavaScriptConverter ) )]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs",
			"Infragistics.Web.UI.DropDownControlEventArgs")]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor) )]
		[NotifyParentProperty( true )]
		[DefaultValue( "" )]
		[SwitchToDesignView( true )]
		[LocalizedDescription( "LD_DD_CE_ItemRendered" )]
		
		public string ItemRendered
		{
			get { return this.GetProperty( ItemRenderedID ); }
			set { this.SetProperty( ItemRenderedID, value ); }
		}
		#endregion //ItemRendered

		#endregion //Public

		#region Protected
		/// <summary>
		/// Returns On for ValueChanged when the dropdown's AutoPostBack is true, ignoring the
		/// per-event flags. Otherwise it returns the configured flag for ValueChanged or
		/// SelectionChanged, and Off for every other ID. For example, ID 11 with AutoPostBack true
		/// fails the first test (11 is not 7) and returns AutoPostBackFlags.SelectionChanged.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			// If AutoPostBack is set to true on the dropdown then postback on value change events.
			if (_dropDown.AutoPostBack && indexOfClientEventName == ValueChangedID)
				return AutoPostBackFlag.On;

			// Reached for ValueChanged only when AutoPostBack is false, so in that case the
			// per-event flag decides alone.
			if (indexOfClientEventName == ValueChangedID)
                return _dropDown.AutoPostBackFlags.ValueChanged;
            else if (indexOfClientEventName == SelectionChangedID)
                return _dropDown.AutoPostBackFlags.SelectionChanged;

            // Any other event ID, including mouse, key, open and close events, never triggers a
            // postback through this method.
            return AutoPostBackFlag.Off;
		}

		#endregion //Protected
	}
}
