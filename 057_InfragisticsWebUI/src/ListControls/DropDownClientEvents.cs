#region Using directives
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Web.UI;
using Infragistics.Web.Resources;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Shared;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.ListControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using System.ComponentModel.Design.Serialization;
using Infragistics.Web.UI.Framework.Filtering;
using Infragistics.Web.UI.GridControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.Framework.Licensing.Extenders;



#endregion Using directives

namespace Infragistics.Web.UI.ListControls
{
	/// <summary>
	/// Keeps the names of the browser-side handlers for a WebDropDown. Each handler is stored under
	/// an integer slot. The slot for a local event is its position in _namesLocal plus 3, so the
	/// array order and the ID constants must stay in step.
	/// </summary>
	public class DropDownClientEvents : Infragistics.Web.UI.Framework.ClientEventsBase
	{
	
		/// <summary>
		/// The owner is kept so that PostBackAction can read its AutoPostBack and AutoPostBackFlags
		/// settings. Names are registered before the owner is stored.
		/// </summary>
		protected internal DropDownClientEvents( WebDropDown owner, bool trackViewState )
			: base( owner, trackViewState ) 
		{
			// Adds the 30 local names after the names the base class holds. The position of each
			// name here decides which slot its ID constant must use.
			AddNames( _namesLocal );
			// PostBackAction reads through this field without a null check, so a null owner would
			// only fail later, when postback behaviour is asked for.
			this._dropDown = owner;
		}

		private WebDropDown _dropDown;
	

		#region "Names"

		/// <summary>
		/// The order matters: entry i pairs with the constant whose value is i + 3. For example,
		/// entry 0, "ItemMouseDown", pairs with ItemMouseDownID = 3, and entry 4, "ValueChanged",
		/// pairs with ValueChangedID = 7. To add an event, append it at the end and give it the
		/// next ID (33), then raise both counts. Inserting it in the middle would shift every later
		/// slot.
		/// </summary>
		static private string[] _namesLocal = new string[] { "ItemMouseDown", "ItemMouseOut", "ItemMouseOver", "ValueChanging", "ValueChanged", "Focus", "Blur", "SelectionChanging", "SelectionChanged", "DropDownClosing", "DropDownOpening", "ItemsRequested", "AutoFilterStarted", "AutoFilterStarting", "DropDownClosed", "DropDownOpened", "InputMouseDown", "InputMouseOut", "InputMouseOver", "InputKeyDown", "InputKeyUp", "ItemAdded", "ItemRemoved", "ItemInserted", "ActivationChanging", "ActivationChanged", "DataBinding", "DataBound", "ItemRendering", "ItemRendered" };

		#endregion //"Names"

		#region "Constants"

		/// <summary>
		/// Local slots start at 3 because the lower slots come before the local names. The IDs run
		/// without gaps from 3 to 32, in the same order as _namesLocal.
		/// </summary>
		private const int ItemMouseDownID = 3;

		private const int ItemMouseOutID = 4;

		private const int ItemMouseOverID = 5;

		private const int ValueChangingID = 6;

		/// <summary>
		/// PostBackAction compares against the literal 7 rather than this constant, so changing
		/// this value alone would separate the two.
		/// </summary>
		private const int ValueChangedID = 7;

		private const int FocusID = 8;

		private const int BlurID = 9;

		private const int SelectionChangingID = 10;

		/// <summary>
		/// PostBackAction checks this slot to decide the postback flag for selection changes.
		/// </summary>
		private const int SelectionChangedID = 11;

		private const int DropDownClosingID = 12;

		private const int DropDownOpeningID = 13;

		private const int ItemsRequestedID = 14;

		private const int AutoFilterStartedID = 15;

		private const int AutoFilterStartingID = 16;

		private const int DropDownClosedID = 17;

		private const int DropDownOpenedID = 18;

        /// <summary>
        /// These input IDs (19 to 23) follow DropDownOpenedID = 18 with no gap, just as the array
        /// does.
        /// </summary>
        private const int InputMouseDownID = 19;

        private const int InputMouseOutID = 20;

        private const int InputMouseOverID = 21;

        private const int InputKeyDownID = 22;

        private const int InputKeyUpID = 23;

		/// <summary>
		/// The item-collection IDs continue from InputKeyUpID = 23.
		/// </summary>
		private const int ItemAddedID = 24;

		private const int ItemRemovedID = 25;

		private const int ItemInsertedID = 26;

		private const int ActivationChangingID = 27;

		private const int ActivationChangedID = 28;

		private const int DataBindingID = 29;

		private const int DataBoundID = 30;

		private const int ItemRenderingID = 31;

		private const int ItemRenderedID = 32;

		// ClientEventsBase Members
		protected const int NumberOfProperties = 33;
		/// <summary>
		/// This is the length of _namesLocal, 30. Together with the 3 slots below ItemMouseDownID
		/// it gives NumberOfProperties: 3 + 30 = 33. Both counts must change when an event is
		/// added.
		/// </summary>
		private const int NumberOfPropertiesLocal = 30;

		#endregion //"Constants"
	
		#region Properties

		#region ItemMouseDown

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemMouseDown event is fired. Same as the onItemMouseDown client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemMouseDown" )]
		public string ItemMouseDown
		{
			get
			{
				// Reads slot 3, which is paired with entry 0 of _namesLocal.
				return GetProperty( ItemMouseDownID );
			}
			set
			{
				// Stores the handler name in slot 3. The attribute above gives the default as an
				// empty string.
				SetProperty( ItemMouseDownID, value );
			}
		}
		#endregion ItemMouseDown

		#region ItemMouseOut

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemMouseOut event is fired. Same as the onItemMouseOut client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemMouseOut" )]
		public string ItemMouseOut
		{
			get
			{
				return GetProperty( ItemMouseOutID );
			}
			set
			{
				SetProperty( ItemMouseOutID, value );
			}
		}
		#endregion ItemMouseOut

		#region ItemMouseOver

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemMouseOver event is fired. Same as the onItemMouseOver client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemMouseOver" )]
		public string ItemMouseOver
		{
			get
			{
				return GetProperty( ItemMouseOverID );
			}
			set
			{
				SetProperty( ItemMouseOverID, value );
			}
		}
		#endregion ItemMouseOver

		#region ValueChanging

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ValueChanging event is fired. Same as the onValueChanging client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownEditEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ValueChanging" )]
		public string ValueChanging
		{
			get
			{
				// Slot 6. PostBackAction does not check this slot, so the changing step never
				// posts back by itself.
				return GetProperty( ValueChangingID );
			}
			set
			{
				SetProperty( ValueChangingID, value );
			}
		}
		#endregion ValueChanging

		#region ValueChanged

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ValueChanged event is fired. Same as the onValueChanged client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownEditEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ValueChanged" )]
		public string ValueChanged
		{
			get
			{
				// Slot 7 is the one slot that PostBackAction tests by its literal number.
				return GetProperty( ValueChangedID );
			}
			set
			{
				// Setting a handler here does not affect postback. Postback for this event depends
				// only on the owner's settings, read in PostBackAction.
				SetProperty( ValueChangedID, value );
			}
		}
		#endregion ValueChanged

		#region Focus

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when Focus event is fired. Same as the onFocus client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_Focus" )]
		public string Focus
		{
			get
			{
				return GetProperty( FocusID );
			}
			set
			{
				SetProperty( FocusID, value );
			}
		}
		#endregion Focus

		#region Blur

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when Blur event is fired. Same as the onBlur client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_Blur" )]
		public string Blur
		{
			get
			{
				return GetProperty( BlurID );
			}
			set
			{
				SetProperty( BlurID, value );
			}
		}
		#endregion Blur

        #region InputKeyDown

        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when InputKeyDown event is fired. Same as the onInputKeyDown client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
        [DefaultValue("")]
        [Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [NotifyParentProperty(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs")]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_DD_CE_InputKeyDown")]
        public string InputKeyDown
        {
            get
            {
                return GetProperty(InputKeyDownID);
            }
            set
            {
                SetProperty(InputKeyDownID, value);
            }
        }
        #endregion InputKeyDown

        #region InputKeyUp

        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when InputKeyUp event is fired. Same as the onInputKeyUp client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
        [DefaultValue("")]
        [Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [NotifyParentProperty(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs")]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_DD_CE_InputKeyUp")]
        public string InputKeyUp
        {
            get
            {
                return GetProperty(InputKeyUpID);
            }
            set
            {
                SetProperty(InputKeyUpID, value);
            }
        }
        #endregion InputKeyUp

        #region SelectionChanging

        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when SelectionChanging event is fired. Same as the onSelectionChanging client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownSelectionEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownSelectionEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_SelectionChanging" )]
		public string SelectionChanging
		{
			get
			{
				// Slot 10. Like ValueChanging, it always falls through to Off in PostBackAction.
				return GetProperty( SelectionChangingID );
			}
			set
			{
				SetProperty( SelectionChangingID, value );
			}
		}
		#endregion SelectionChanging

		#region SelectionChanged

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when SelectionChanged event is fired. Same as the onSelectionChanged client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownSelectionEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownSelectionEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_SelectionChanged" )]
		public string SelectionChanged
		{
			get
			{
				// Slot 11. It is the only other slot besides 7 that can produce a postback.
				return GetProperty( SelectionChangedID );
			}
			set
			{
				// A postback after this event is controlled only by
				// AutoPostBackFlags.SelectionChanged. The AutoPostBack shortcut does not apply
				// here.
				SetProperty( SelectionChangedID, value );
			}
		}
		#endregion SelectionChanged

		#region DropDownClosing

		/// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when DropDownClosing event is fired. Same as the onDropDownClosing client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownContainerEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_DropDownClosing" )]
		public string DropDownClosing
		{
			get
			{
				return GetProperty( DropDownClosingID );
			}
			set
			{
				SetProperty( DropDownClosingID, value );
			}
		}
		#endregion DropDownClosing

		#region DropDownOpening

		/// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when DropDownOpening event is fired. Same as the onDropDownOpening client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownContainerEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_DropDownOpening" )]
		public string DropDownOpening
		{
			get
			{
				return GetProperty( DropDownOpeningID );
			}
			set
			{
				SetProperty( DropDownOpeningID, value );
			}
		}
		#endregion DropDownOpening

		#region DropDownClosed

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when DropDownClosed event is fired. Same as the onDropDownClosed client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownContainerEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_DropDownClosed" )]
		public string DropDownClosed
		{
			get
			{
				return GetProperty( DropDownClosedID );
			}
			set
			{
				SetProperty( DropDownClosedID, value );
			}
		}
		#endregion DropDownClosed

		#region DropDownOpened

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when DropDownOpened event is fired. Same as the onDropDownOpened client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownContainerEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_DropDownOpened" )]
		public string DropDownOpened
		{
			get
			{
				return GetProperty( DropDownOpenedID );
			}
			set
			{
				SetProperty( DropDownOpenedID, value );
			}
		}
		#endregion DropDownOpened

		#region ItemsRequested

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemsRequested event is fired. Same as the onItemsRequested client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemsRequested" )]
		public string ItemsRequested
		{
			get
			{
				// Slot 14. It sits between the opening and closed events in the array, not next to
				// them by name, so keep its position.
				return GetProperty( ItemsRequestedID );
			}
			set
			{
				SetProperty( ItemsRequestedID, value );
			}
		}
		#endregion ItemsRequested

		#region AutoFilterStarted

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when AutoFilterStarted event is fired. Same as the onAutoFilterStarted client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownEditEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_AutoFilterStarted" )]
		public string AutoFilterStarted
		{
			get
			{
				// The Started slot (15) comes before Starting (16) in both the array and the
				// constants. Swapping only one of them would mix up the two handlers.
				return GetProperty( AutoFilterStartedID );
			}
			set
			{
				SetProperty( AutoFilterStartedID, value );
			}
		}
		#endregion AutoFilterStarted

		#region AutoFilterStarting

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when AutoFilterStarting event is fired. Same as the onAutoFilterStarting client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownEditEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_AutoFilterStarting" )]
		public string AutoFilterStarting
		{
			get
			{
				return GetProperty( AutoFilterStartingID );
			}
			set
			{
				SetProperty( AutoFilterStartingID, value );
			}
		}
		#endregion AutoFilterStarting

		#region InputMouseDown
        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when InputMouseDown event is fired. Same as the onInputMouseDown client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_InputMouseDown" )]
		public string InputMouseDown
		{
			get
			{
				return GetProperty( InputMouseDownID );
			}
			set
			{
				SetProperty( InputMouseDownID, value );
			}
		}
		#endregion InputMouseDown

		#region InputMouseOut
        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when InputMouseOut event is fired. Same as the onInputMouseOut client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_InputMouseOut" )]
		public string InputMouseOut
		{
			get
			{
				return GetProperty( InputMouseOutID );
			}
			set
			{
				SetProperty( InputMouseOutID, value );
			}
		}
		#endregion InputMouseOut

		#region InputMouseOver
        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when InputMouseOver event is fired. Same as the onInputMouseOver client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_InputMouseOver" )]
		public string InputMouseOver
		{
			get
			{
				return GetProperty( InputMouseOverID );
			}
			set
			{
				SetProperty( InputMouseOverID, value );
			}
		}
		#endregion InputMouseOver

        #region ItemAdded
        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when ItemAdded event is fired. Same as the onItemAdded client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemAdded" )]
		public string ItemAdded
		{
			get
			{
				return GetProperty( ItemAddedID );
			}
			set
			{
				SetProperty( ItemAddedID, value );
			}
		}
		#endregion ItemAdded

		#region ItemRemoved

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemRemoved event is fired. Same as the onItemRemoved client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemRemoved" )]
		public string ItemRemoved
		{
			get
			{
				return GetProperty( ItemRemovedID );
			}
			set
			{
				SetProperty( ItemRemovedID, value );
			}
		}
		#endregion ItemRemoved

		#region ItemInserted

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemInserted event is fired. Same as the onItemInserted client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemInserted" )]
		public string ItemInserted
		{
			get
			{
				return GetProperty( ItemInsertedID );
			}
			set
			{
				SetProperty( ItemInsertedID, value );
			}
		}
		#endregion ItemInserted

		#region ActivationChanging
        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when ActivationChanging event is fired. Same as the onActivationChanging client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownActivationEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownActivationEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ActivationChanging" )]
		public string ActivationChanging
		{
			get
			{
				return GetProperty( ActivationChangingID );
			}
			set
			{
				SetProperty( ActivationChangingID, value );
			}
		}
		#endregion ActivationChanging

		#region ActivationChanged

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ActivationChanged event is fired. Same as the onActivationChanged client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownActivationEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownActivationEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ActivationChanged" )]
		public string ActivationChanged
		{
			get
			{
				return GetProperty( ActivationChangedID );
			}
			set
			{
				SetProperty( ActivationChangedID, value );
			}
		}
		#endregion ActivationChanged

		#region DataBinding
        /// <summary>
        /// Sets the client-side 'JavaScript' function to be invoked when DataBinding event is fired. Same as the onDataBinding client-side property.
        /// </summary>
        /// <remarks>
        /// Parameters that are sent to the function:
        /// <ul>
        /// <li>sender - reference to the client object</li>
        /// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
        /// </ul>
        /// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_DataBinding" )]
		public string DataBinding
		{
			get
			{
				return GetProperty( DataBindingID );
			}
			set
			{
				SetProperty( DataBindingID, value );
			}
		}
		#endregion DataBinding

		#region DataBound

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when DataBound event is fired. Same as the onDataBound client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_DataBound" )]
		public string DataBound
		{
			get
			{
				return GetProperty( DataBoundID );
			}
			set
			{
				SetProperty( DataBoundID, value );
			}
		}
		#endregion DataBound

		#region ItemRendering

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemRendering event is fired. Same as the onItemRendering client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemRendering" )]
		public string ItemRendering
		{
			get
			{
				return GetProperty( ItemRenderingID );
			}
			set
			{
				SetProperty( ItemRenderingID, value );
			}
		}
		#endregion ItemRendering

		#region ItemRendered

		/// <summary>
		/// Sets the client-side 'JavaScript' function to be invoked when ItemRendered event is fired. Same as the onItemRendered client-side property.
		/// </summary>
		/// <remarks>
		/// Parameters that are sent to the function:
		/// <ul>
		/// <li>sender - reference to the client object</li>
		/// <li>eventArgs - Infragistics.Web.UI.DropDownControlEventArgs. Holds arguments.</li>
		/// </ul>
		/// </remarks>
		[DefaultValue( "" ), Editor( @"Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof ( System.Drawing.Design.UITypeEditor ) )]
		[NotifyParentProperty( true )]
		[ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" )]
		[SwitchToDesignView( true )] 
		[LocalizedDescription( "LD_DD_CE_ItemRendered" )]
		public string ItemRendered
		{
			get
			{
				return GetProperty( ItemRenderedID );
			}
			set
			{
				SetProperty( ItemRenderedID, value );
			}
		}
		#endregion ItemRendered
		#endregion Properties

		#region Protected Overrides

		/// <summary>
		/// Tells the base class whether raising the event at a given slot should post the page
		/// back. Only slots 7 (ValueChanged) and 11 (SelectionChanged) can return something other
		/// than Off.
		/// </summary>
		protected override Infragistics.Web.UI.Framework.AutoPostBackFlag PostBackAction( int indexOfClientEventName )
		{
			// When the owner's AutoPostBack is true, a value change always posts back, whatever
			// the ValueChanged flag says. Example: AutoPostBack = true with the flag set to Off
			// still gives On for slot 7.
			if ( this._dropDown.AutoPostBack && indexOfClientEventName == 7 )
				return AutoPostBackFlag.On;
			// When AutoPostBack is false, the ValueChanged flag decides for slot 7.
			if ( indexOfClientEventName == 7 )
				return this._dropDown.AutoPostBackFlags.ValueChanged;
			// A selection change ignores AutoPostBack, so AutoPostBack = true with the flag set to
			// Off gives Off here.
			if ( indexOfClientEventName == SelectionChangedID )
				return this._dropDown.AutoPostBackFlags.SelectionChanged;
			// Every other slot, including the changing, item, mouse and binding events, never
			// posts back through this class.
			return Infragistics.Web.UI.Framework.AutoPostBackFlag.Off;
		}
		#endregion //Protected Overrides
	}
}
