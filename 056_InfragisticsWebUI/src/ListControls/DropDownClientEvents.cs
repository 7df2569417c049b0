/*
 * Exposes the client-side handler names of a WebDropDown as 26 string properties. Each property is
 * stored by the base class under a numbered ID. The constructor registers the matching event names
 * and keeps the owning drop-down. PostBackAction later reads that owner's settings to decide
 * whether a fired event posts back. Only ValueChanged and SelectionChanged can return anything
 * other than Off.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.Web.UI.Framework;



namespace Infragistics.Web.UI.ListControls
{
	#region DropDownClientEvents

	public class DropDownClientEvents : ClientEventsBase
	{
		#region Member Variables

		/// <summary>
		/// IDs are 1-based and run from 1 to 26 in the same order as _namesLocal. The declaration
		/// order of the properties below differs (InputKeyDown is declared after Blur but has ID
		/// 20); the IDs, not that order, pick each storage slot.
		/// </summary>
		private const int ItemMouseDownID = 1;
		private const int ItemMouseOutID = 2;
		private const int ItemMouseOverID = 3;
		private const int ValueChangingID = 4;
		private const int ValueChangedID = 5;
		private const int FocusID = 6;
		private const int BlurID = 7;
		private const int SelectionChangingID = 8;
		private const int SelectionChangedID = 9;
		private const int DropDownClosingID = 10;
		private const int DropDownOpeningID = 11;
		private const int ItemsRequestedID = 12;
		private const int AutoFilterStartedID = 13;
		private const int AutoFilterStartingID = 14;
		private const int DropDownClosedID = 15;
		private const int DropDownOpenedID = 16;
		private const int InputMouseDownID = 17;
		private const int InputMouseOutID = 18;
		private const int InputMouseOverID = 19;
		private const int InputKeyDownID = 20;
		private const int InputKeyUpID = 21;
		private const int ItemAddedID = 22;
		private const int ItemRemovedID = 23;
		private const int ItemInsertedID = 24;
		private const int ActivationChangingID = 25;
		private const int ActivationChangedID = 26;
		/// <summary>
		/// This must equal both the highest ID and the length of _namesLocal. Adding an event means
		/// adding a constant, a name at the matching position, and raising this count.
		/// </summary>
		private const int NumberOfPropertiesLocal = 26;
		/// <summary>
		/// Derived classes see 27, which is one more than the 26 local events.
		/// </summary>
		protected	const int NumberOfProperties = NumberOfPropertiesLocal + 1;

		/// <summary>
		/// Assembly-qualified type name of the design-time editor. Every event property attaches it
		/// by string through its Editor attribute, so this type is only resolved where the editor
		/// is loaded.
		/// </summary>
		private const string ClientEventEditor = "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
			
		/// <summary>
		/// Names are listed in ID order, so the name at index ID-1 matches the constant. For
		/// example, ValueChangedID 5 sits at index 4 as "ValueChanged".
		/// </summary>
		private static string[] _namesLocal = new string[NumberOfPropertiesLocal] 
		{
			"ItemMouseDown", 
			"ItemMouseOut", 
			"ItemMouseOver", 
			"ValueChanging", 
			"ValueChanged", 
			"Focus", 
			"Blur", 
			"SelectionChanging", 
			"SelectionChanged", 
			"DropDownClosing", 
			"DropDownOpening", 
			"ItemsRequested", 
			"AutoFilterStarted", 
			"AutoFilterStarting", 
			"DropDownClosed", 
			"DropDownOpened", 
			"InputMouseDown", 
			"InputMouseOut", 
			"InputMouseOver", 
			"InputKeyDown", 
			"InputKeyUp", 
			"ItemAdded", 
			"ItemRemoved", 
			"ItemInserted",
			"ActivationChanging",
			"ActivationChanged"
		};

		#endregion //Member Variables
		
		#region Constructor
		internal protected DropDownClientEvents( WebDropDown owner, bool trackViewState ) : base( owner, trackViewState ) 
		{
			// The local names are registered with the base before any property is read, so IDs 1
			// to 26 have names to pair with.
			this.AddNames(_namesLocal);
			// The owner is assigned only after the base constructor has returned, so _dropDown is
			// still null while that constructor runs.
			this._dropDown = owner;
		}
		#endregion Constructor

		#region Events

		#region ItemMouseDown
		/// <summary>
		/// Handler for ID 1. The attribute declares the handler's arguments as the WebDropDown
		/// sender and DropDownControlEventArgs. An empty string is the default.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ItemMouseDown" ) ]
		[ DefaultValue ( "" )]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string ItemMouseDown 
		{
			get
			{
				return GetProperty(ItemMouseDownID);
			}
			set
			{
				SetProperty(ItemMouseDownID, value);
			}
		}
		#endregion ItemMouseDown

		#region ItemMouseOut
		/// <summary>
		/// Stored under ID 2 with the same sender and DropDownControlEventArgs signature as
		/// ItemMouseDown.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ItemMouseOut" ) ]
		[ DefaultValue ( "" )]
		[ NotifyParentProperty ( true ) ]
		[SwitchToDesignView ( true )]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string ItemMouseOut 
		{
			get
			{
				return GetProperty(ItemMouseOutID);
			}
			set
			{
				SetProperty(ItemMouseOutID, value);
			}
		}
		#endregion ItemMouseOut

		#region ItemMouseOver
		/// <summary>
		/// Stored under ID 3. PostBackAction returns Off for this ID, like every other mouse event
		/// here.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ItemMouseOver" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[SwitchToDesignView ( true )]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string ItemMouseOver 
		{
			get
			{
				return GetProperty(ItemMouseOverID);
			}
			set
			{
				SetProperty(ItemMouseOverID, value);
			}
		}
		#endregion ItemMouseOver

		#region ValueChanging
		/// <summary>
		/// ID 4. Its declared arguments are DropDownEditEventArgs rather than the control arguments
		/// used by the mouse events.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ValueChanging" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]		
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" } ) ]
		public string ValueChanging
		{
			get
			{
				return GetProperty(ValueChangingID);
			}
			set
			{
				SetProperty(ValueChangingID, value);
			}
		}
		#endregion ValueChanging

		#region ValueChanged
		/// <summary>
		/// ID 5 is the only event that the owner's AutoPostBack switch can force to post back. Its
		/// handler receives DropDownEditEventArgs.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ValueChanged" ) ]
		[ DefaultValue ( "" )]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" } ) ]
		public string ValueChanged 
		{
			get
			{
				return GetProperty(ValueChangedID);
			}
			set
			{
				SetProperty(ValueChangedID, value);
			}
		}
		#endregion ValueChanged

		#region Focus
		/// <summary>
		/// Stored under ID 6 with DropDownControlEventArgs. Note that this property hides no
		/// method; it is a plain string of handler text.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_Focus" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string Focus 
		{
			get
			{
				return GetProperty(FocusID);
			}
			set
			{
				SetProperty(FocusID, value);
			}
		}
		#endregion Focus

		#region Blur
		/// <summary>
		/// ID 7, paired with Focus (ID 6), and given the same argument signature.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_Blur" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string Blur 
		{
			get
			{
				return GetProperty(BlurID);
			}
			set
			{
				SetProperty(BlurID, value);
			}
		}
		#endregion Blur

		#region InputKeyDown
		/// <summary>
		/// Declared here but numbered 20, so its slot follows InputMouseOver (19) and not Blur (7).
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_InputKeyDown" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[SwitchToDesignView ( true )]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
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
		/// ID 21, the last of the input-element events and the one directly after InputKeyDown.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_InputKeyUp" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[SwitchToDesignView ( true )]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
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
		/// ID 8. Its declared arguments are DropDownSelectionEventArgs, the same type that
		/// SelectionChanged uses.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_SelectionChanging" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]		
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownSelectionEventArgs" } ) ]
		public string SelectionChanging
		{
			get
			{
				return GetProperty(SelectionChangingID);
			}
			set
			{
				SetProperty(SelectionChangingID, value);
			}
		}
		#endregion SelectionChanging

		#region SelectionChanged
		/// <summary>
		/// ID 9. PostBackAction returns the owner's AutoPostBackFlags.SelectionChanged value for
		/// it, whatever AutoPostBack is set to.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_SelectionChanged" ) ]
		[ DefaultValue ( "" )]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownSelectionEventArgs" } ) ]
		public string SelectionChanged 
		{
			get
			{
				return GetProperty(SelectionChangedID);
			}
			set
			{
				SetProperty(SelectionChangedID, value);
			}
		}
		#endregion SelectionChanged

		#region DropDownClosing
		/// <summary>
		/// ID 10. The four open/close events declare DropDownContainerEventArgs as their arguments.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_DropDownClosing" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" } ) ]
		public string DropDownClosing 
		{
			get
			{
				return GetProperty(DropDownClosingID);
			}
			set
			{
				SetProperty(DropDownClosingID, value);
			}
		}
		#endregion DropDownClosing

		#region DropDownOpening
		/// <summary>
		/// ID 11. Its name comes directly after "DropDownClosing" in _namesLocal, matching the ID
		/// order.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_DropDownOpening" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" } ) ]
		public string DropDownOpening 
		{
			get
			{
				return GetProperty(DropDownOpeningID);
			}
			set
			{
				SetProperty(DropDownOpeningID, value);
			}
		}
		#endregion DropDownOpening

		#region DropDownClosed
		/// <summary>
		/// ID 15. It is numbered after the two auto-filter events even though it is declared before
		/// them.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_DropDownClosed" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" } ) ]
		public string DropDownClosed 
		{
			get
			{
				return GetProperty(DropDownClosedID);
			}
			set
			{
				SetProperty(DropDownClosedID, value);
			}
		}
		#endregion DropDownClosed

		#region DropDownOpened
		/// <summary>
		/// ID 16. This is the last of the container-argument events.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_DropDownOpened" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownContainerEventArgs" } ) ]
		public string DropDownOpened 
		{
			get
			{
				return GetProperty(DropDownOpenedID);
			}
			set
			{
				SetProperty(DropDownOpenedID, value);
			}
		}
		#endregion DropDownOpened

		#region ItemsRequested
		/// <summary>
		/// ID 12. It is declared with DropDownControlEventArgs, unlike the other events that
		/// concern the item list's contents.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ItemsRequested" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string ItemsRequested 
		{
			get
			{
				return GetProperty(ItemsRequestedID);
			}
			set
			{
				SetProperty(ItemsRequestedID, value);
			}
		}
		#endregion ItemsRequested

		#region AutoFilterStarted
		/// <summary>
		/// ID 13 with DropDownEditEventArgs. Note that "Started" (13) is numbered before "Starting"
		/// (14).
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_AutoFilterStarted" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" } ) ]
		public string AutoFilterStarted 
		{
			get
			{
				return GetProperty(AutoFilterStartedID);
			}
			set
			{
				SetProperty(AutoFilterStartedID, value);
			}
		}
		#endregion AutoFilterStarted

		#region AutoFilterStarting
		/// <summary>
		/// ID 14. It shares the edit-argument signature of AutoFilterStarted.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_AutoFilterStarting" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownEditEventArgs" } ) ]
		public string AutoFilterStarting 
		{
			get
			{
				return GetProperty(AutoFilterStartingID);
			}
			set
			{
				SetProperty(AutoFilterStartingID, value);
			}
		}
		#endregion AutoFilterStarting

		#region InputMouseDown
		/// <summary>
		/// ID 17. This is the first of the three mouse events on the input element, which run from
		/// 17 to 19.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_InputMouseDown" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[SwitchToDesignView ( true )]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string InputMouseDown 
		{
			get
			{
				return GetProperty(InputMouseDownID);
			}
			set
			{
				SetProperty(InputMouseDownID, value);
			}
		}
		#endregion InputMouseDown

		#region InputMouseOver
		/// <summary>
		/// Declared before InputMouseOut but numbered 19, one after InputMouseOut's 18.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_InputMouseOver" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[SwitchToDesignView ( true )]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string InputMouseOver 
		{
			get
			{
				return GetProperty(InputMouseOverID);
			}
			set
			{
				SetProperty(InputMouseOverID, value);
			}
		}
		#endregion InputMouseOver

		#region InputMouseOut
		/// <summary>
		/// ID 18. It sits between InputMouseDown (17) and InputMouseOver (19) in _namesLocal.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_InputMouseOut" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[SwitchToDesignView ( true )]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string InputMouseOut 
		{
			get
			{
				return GetProperty(InputMouseOutID);
			}
			set
			{
				SetProperty(InputMouseOutID, value);
			}
		}
		#endregion InputMouseOut

		#region ItemAdded
		/// <summary>
		/// ID 22. This is the first of the three item-collection events, which are numbered 22 to
		/// 24.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ItemAdded" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string ItemAdded 
		{
			get
			{
				return GetProperty(ItemAddedID);
			}
			set
			{
				SetProperty(ItemAddedID, value);
			}
		}
		#endregion ItemAdded

		#region ItemRemoved
		/// <summary>
		/// ID 23, declared with the same control-argument signature as ItemAdded.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ItemRemoved" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string ItemRemoved 
		{
			get
			{
				return GetProperty(ItemRemovedID);
			}
			set
			{
				SetProperty(ItemRemovedID, value);
			}
		}
		#endregion ItemRemoved

		#region ItemInserted
		/// <summary>
		/// ID 24. This is the last event that uses DropDownControlEventArgs.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ItemInserted" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownControlEventArgs" } ) ]
		public string ItemInserted 
		{
			get
			{
				return GetProperty(ItemInsertedID);
			}
			set
			{
				SetProperty(ItemInsertedID, value);
			}
		}
		#endregion ItemInserted


		
		#region ActivationChanging
		/// <summary>
		/// ID 25. It declares DropDownActivationEventArgs, which is shared only with
		/// ActivationChanged.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ActivationChanging" ) ]
		[ DefaultValue ( "" ) ]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownActivationEventArgs" } ) ]
		public string ActivationChanging
		{
			get
			{
				return GetProperty(ActivationChangingID);
			}
			set
			{
				SetProperty(ActivationChangingID, value);
			}
		}
		#endregion //ActivationChanging
		
		#region ActivationChanged
		/// <summary>
		/// ID 26 equals NumberOfPropertiesLocal, so it is the last local slot. An event added after
		/// it needs ID 27 and a larger count.
		/// </summary>
		[ LocalizedDescription( "LD_DD_CE_ActivationChanged" ) ]
		[ DefaultValue ( "" )]
		[ NotifyParentProperty ( true ) ]
		[ SwitchToDesignView ( true ) ]
		[ Editor( ClientEventEditor, typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments( new string[ ] { "sender", "Infragistics.Web.UI.WebDropDown", "eventArgs", "Infragistics.Web.UI.DropDownActivationEventArgs" } ) ]
		public string ActivationChanged
		{
			get
			{
				return GetProperty(ActivationChangedID);
			}
			set
			{
				SetProperty(ActivationChangedID, value);
			}
		}
		#endregion ActivationChanged

		#endregion // Events
				
        /// <summary>
        /// Owner set in the constructor and read on every PostBackAction call. A null owner makes
        /// that method throw at its first dereference.
        /// </summary>
        WebDropDown _dropDown;

		/// <summary>
		/// The index is compared against the 1-based ID constants. Only IDs 5 and 9 can return
		/// anything other than Off.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
            // AutoPostBack overrides the per-event flag for ValueChanged only. Example: with
            // AutoPostBack true, index 5 returns On, while index 9 still falls through to its
            // flag.
            if (_dropDown.AutoPostBack && indexOfClientEventName == ValueChangedID) 
                return AutoPostBackFlag.On;
            // With AutoPostBack false, ValueChanged follows the owner's
            // AutoPostBackFlags.ValueChanged setting.
            if (indexOfClientEventName == ValueChangedID) return _dropDown.AutoPostBackFlags.ValueChanged;
            if (indexOfClientEventName == SelectionChangedID) return _dropDown.AutoPostBackFlags.SelectionChanged;
            // Every other ID, such as Blur (7) or ItemAdded (22), never triggers a postback
            // through this method.
            return AutoPostBackFlag.Off;			
        }
	} //end Class DropDownClientEvents

	#endregion DropDownClientEvents
}
