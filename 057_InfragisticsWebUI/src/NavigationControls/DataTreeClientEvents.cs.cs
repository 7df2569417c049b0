/*
 * Holds, for one tree control, the names of client-side script functions to run on each of 42
 * browser events, as string properties keyed by the integer IDs 3 through 44. Each property reads
 * and writes through the base class's GetProperty and SetProperty, passing its own private ID.
 * Both constructors register the event names from _namesLocal, which are listed in the same order
 * as the IDs. When the object is built with an owning WebDataTree, PostBackAction lets nine of
 * those events report the owner's AutoPostBackFlags setting. Every other event reports Off, and so
 * does every event when there is no owner.
 */
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	public class DataTreeClientEvents : Infragistics.Web.UI.Framework.ClientEventsBase
	{

		/// <summary>
		/// The IDs run without gaps from 3 to 44, one per event property. Each getter and setter
		/// uses only its own ID, so two properties given the same value would pass the same key to
		/// GetProperty and SetProperty.
		/// </summary>
		private const int KeyDownID = 3;
		private const int KeyPressID = 4;
		private const int KeyUpID = 5;
		/// <summary>
		/// NodeClickID is one of nine IDs that PostBackAction maps to an AutoPostBackFlags member.
		/// The others are 7, 9, 19, 21, 30, 33, 42 and 44.
		/// </summary>
		private const int NodeClickID = 6;
		private const int NodeCollapsedID = 7;
		private const int NodeCollapsingID = 8;
		private const int NodeExpandedID = 9;
		private const int NodeExpandingID = 10;
		private const int NodeHoveredID = 11;
		private const int NodeUnhoveredID = 12;
		private const int NodePopulatedID = 13;
		private const int NodePopulatingID = 14;
		/// <summary>
		/// IDs 15 to 20 cover the node-editing events in pairs. The "-ed" member of each pair comes
		/// first, matching the order of the corresponding names in _namesLocal.
		/// </summary>
		private const int NodeEditingEnteredID = 15;
		private const int NodeEditingEnteringID = 16;
		private const int NodeEditingExitedID = 17;
		private const int NodeEditingExitingID = 18;
		private const int NodeEditingTextChangedID = 19;
		private const int NodeEditingTextChangingID = 20;
		private const int SelectionChangedID = 21;
		private const int SelectionChangingID = 22;
		/// <summary>
		/// The drag group spans 23 to 28, followed by NodeDropping at 29 and NodeDropped at 30. The
		/// properties below are declared in a different order, which does not matter because each
		/// property names its ID explicitly.
		/// </summary>
		private const int DragStartID = 23;
		private const int DragEnterID = 24;
		private const int DragMoveID = 25;
		private const int DragLeaveID = 26;
		private const int DragEndID = 27;
		private const int DragCancelID = 28;
		private const int NodeDroppingID = 29;
		private const int NodeDroppedID = 30;
		private const int ActivationChangedID = 31;
		private const int ActivationChangingID = 32;
		private const int CheckBoxSelectionChangedID = 33;
		private const int NodeCheckingID = 34;
		private const int DataBindingID = 35;
		private const int DataBoundID = 36;
		private const int NodeRenderingID = 37;
		private const int NodeRenderedID = 38;
		private const int NodeCollectionRenderingID = 39;
		private const int NodeCollectionRenderedID = 40;
		private const int NodeAddingID = 41;
		private const int NodeAddedID = 42;
		private const int NodeRemovingID = 43;
		/// <summary>
		/// 44 is the highest event ID, and NodeRemoved is the last entry in _namesLocal.
		/// </summary>
		private const int NodeRemovedID = 44;
		
		/// <summary>
		/// Equals the number of event IDs declared here (44 − 3 + 1 = 42) and the length of
		/// _namesLocal.
		/// </summary>
		private const int NumberOfPropertiesLocal = 42;
		/// <summary>
		/// 45 is the first local ID, 3, plus the 42 local events, so it is one past the highest ID,
		/// 44. Because it is protected, it is visible to derived types.
		/// </summary>
		protected const int NumberOfProperties = 45;

		/// <summary>
		/// Set only by the constructor that takes an owner, and stays null after the parameterless
		/// one. PostBackAction checks it before reading AutoPostBackFlags.
		/// </summary>
		private WebDataTree _dataTree;

		/// <summary>
		/// Passes a null owner and false to the base, so _dataTree is never set and PostBackAction
		/// returns Off for every event. The event names are still registered, the same as in the
		/// other constructor.
		/// </summary>
		public DataTreeClientEvents() : base(null,false) {
			AddNames( _namesLocal );
		}

		/// <summary>
		/// Hands owner and trackViewState to the base and registers the same name list. It then
		/// keeps owner, typed as WebDataTree, so PostBackAction can reach its AutoPostBackFlags. A
		/// null owner passed here behaves like the parameterless constructor for postback
		/// decisions.
		/// </summary>
		public DataTreeClientEvents( WebDataTree owner, bool trackViewState) : base(owner,trackViewState) {
			AddNames( _namesLocal );
			this._dataTree = owner;

		}

        /// <summary>
		/// Gets/Sets the client-side scripting function that handles the KeyDown event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]  
		[LocalizedDescription("LD_DT_CE_KeyDown")]
		[SwitchToDesignView(true)]
		public string KeyDown
		{
			// Uses ID 3, the lowest local ID. The attributes declare an empty string as the
			// designer default and let changes notify the parent property. The script signature
			// pairs "sender" with WebDataTree and "eventArgs" with DataTreeNodeEventArgs. KeyDown
			// has no branch in PostBackAction.
			get { return this.GetProperty( KeyDownID ); }
			set { this.SetProperty( KeyDownID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the KeyPress event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_KeyPress")]
		[SwitchToDesignView(true)]
		public string KeyPress
		{
			// ID 4. Like the other two keyboard events, it declares DataTreeNodeEventArgs as its
			// script argument type and gets Off from PostBackAction whether or not an owner
			// exists.
			get { return this.GetProperty( KeyPressID ); }
			set { this.SetProperty( KeyPressID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the KeyUp event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_KeyUp")]
		[SwitchToDesignView(true)]
		public string KeyUp
		{
			// ID 5 closes the keyboard group. The setter hands the value straight to SetProperty
			// with no check of its own, so any string, including an empty one, is passed on
			// unchanged.
			get { return this.GetProperty( KeyUpID ); }
			set { this.SetProperty( KeyUpID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeClick event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeClick")]
		[SwitchToDesignView(true)]
		public string NodeClick
		{
			// ID 6. This is one of the nine IDs that PostBackAction maps, so with an owner this
			// event reports the owning tree's AutoPostBackFlags.NodeClick value instead of Off.
			get { return this.GetProperty( NodeClickID ); }
			set { this.SetProperty( NodeClickID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeCollapsed event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeCollapsed")]
		[SwitchToDesignView(true)]
		public string NodeCollapsed
		{
			// ID 7. PostBackAction returns the owner's NodeCollapsed flag for it, while its
			// partner NodeCollapsing (ID 8) falls through to Off.
			get { return this.GetProperty( NodeCollapsedID ); }
			set { this.SetProperty( NodeCollapsedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeCollapsing event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeCollapsing")]
		[SwitchToDesignView(true)]
		public string NodeCollapsing
		{
			// ID 8, one above NodeCollapsed. There is no postback branch for it, so its result
			// from PostBackAction is always Off.
			get { return this.GetProperty( NodeCollapsingID ); }
			set { this.SetProperty( NodeCollapsingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeExpanded event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeExpanded")]
		[SwitchToDesignView(true)]
		public string NodeExpanded
		{
			// ID 9. PostBackAction maps it to the owner's NodeExpanded flag, the same way it
			// treats NodeCollapsed.
			get { return this.GetProperty( NodeExpandedID ); }
			set { this.SetProperty( NodeExpandedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeExpanding event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeExpanding")]
		[SwitchToDesignView(true)]
		public string NodeExpanding
		{
			// ID 10. Like the other "-ing" events, it has no branch in PostBackAction and returns
			// Off.
			get { return this.GetProperty( NodeExpandingID ); }
			set { this.SetProperty( NodeExpandingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeHovered event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeHovered")]
		[SwitchToDesignView(true)]
		public string NodeHovered
		{
			// ID 11. The hover pair shares DataTreeNodeEventArgs as its declared argument type,
			// and neither member is mapped to a postback flag.
			get { return this.GetProperty( NodeHoveredID ); }
			set { this.SetProperty( NodeHoveredID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeUnhovered event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeUnhovered")]
		[SwitchToDesignView(true)]
		public string NodeUnhovered
		{
			// ID 12, the second half of the hover pair. PostBackAction returns Off for it.
			get { return this.GetProperty( NodeUnhoveredID ); }
			set { this.SetProperty( NodeUnhoveredID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodePopulated event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodePopulated")]
		[SwitchToDesignView(true)]
		public string NodePopulated
		{
			// ID 13. Unlike NodeExpanded and NodeCollapsed, this "-ed" event has no PostBackAction
			// branch, so it reports Off even when an owner is present.
			get { return this.GetProperty( NodePopulatedID ); }
			set { this.SetProperty( NodePopulatedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodePopulating event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodePopulating")]
		[SwitchToDesignView(true)]
		public string NodePopulating
		{
			// ID 14. It declares the same DataTreeNodeEventArgs type as NodePopulated and is also
			// unmapped for postback.
			get { return this.GetProperty( NodePopulatingID ); }
			set { this.SetProperty( NodePopulatingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeEditingEntered event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.NodeEditingEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeEditingEntered")]
		[SwitchToDesignView(true)]
		public string NodeEditingEntered
		{
			// ID 15. The two completed editing events declare NodeEditingEventArgs, whereas the
			// entering and exiting ones declare CancelNodeEditingEventArgs.
			get { return this.GetProperty( NodeEditingEnteredID ); }
			set { this.SetProperty( NodeEditingEnteredID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeEditingEntering event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.CancelNodeEditingEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeEditingEntering")]
		[SwitchToDesignView(true)]
		public string NodeEditingEntering
		{
			// ID 16. Its declared argument type is CancelNodeEditingEventArgs, which differs from
			// NodeEditingEntered just above.
			get { return this.GetProperty( NodeEditingEnteringID ); }
			set { this.SetProperty( NodeEditingEnteringID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeEditingExited event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.NodeEditingEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeEditingExited")]
		[SwitchToDesignView(true)]
		public string NodeEditingExited
		{
			// ID 17. It declares NodeEditingEventArgs and gets Off from PostBackAction.
			get { return this.GetProperty( NodeEditingExitedID ); }
			set { this.SetProperty( NodeEditingExitedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeEditingExiting event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.CancelNodeEditingEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeEditingExiting")]
		[SwitchToDesignView(true)]
		public string NodeEditingExiting
		{
			// ID 18. Like NodeEditingEntering, it declares CancelNodeEditingEventArgs as its
			// argument type.
			get { return this.GetProperty( NodeEditingExitingID ); }
			set { this.SetProperty( NodeEditingExitingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeEditingTextChanged event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.TextChangeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeEditingTextChanged")]
		[SwitchToDesignView(true)]
		public string NodeEditingTextChanged
		{
			// ID 19. This is the only editing event that PostBackAction maps, returning the
			// owner's NodeEditingTextChanged flag. It declares TextChangeEventArgs.
			get { return this.GetProperty( NodeEditingTextChangedID ); }
			set { this.SetProperty( NodeEditingTextChangedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeEditingTextChanging event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.TextChangeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeEditingTextChanging")]
		[SwitchToDesignView(true)]
		public string NodeEditingTextChanging
		{
			// ID 20. It shares TextChangeEventArgs with NodeEditingTextChanged but has no postback
			// branch.
			get { return this.GetProperty( NodeEditingTextChangingID ); }
			set { this.SetProperty( NodeEditingTextChangingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the SelectionChanged event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeSelectionEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_SelectionChanged")]
		[SwitchToDesignView(true)]
		public string SelectionChanged
		{
			// ID 21. PostBackAction returns the owner's SelectionChanged flag for it. For example,
			// an incoming 21 matches this ID and skips the remaining comparisons.
			get { return this.GetProperty( SelectionChangedID ); }
			set { this.SetProperty( SelectionChangedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the SelectionChanging event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeSelectionEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_SelectionChanging")]
		[SwitchToDesignView(true)]
		public string SelectionChanging
		{
			// ID 22. It declares the same DataTreeSelectionEventArgs as SelectionChanged, but an
			// incoming 22 matches no branch and yields Off.
			get { return this.GetProperty( SelectionChangingID ); }
			set { this.SetProperty( SelectionChangingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the CheckBoxSelectionChanged event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeCheckBoxSelectionEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_CheckBoxSelectionChanged")]
		[SwitchToDesignView(true)]
		public string CheckBoxSelectionChanged
		{
			// ID 33, declared here beside the selection events even though its ID sits after
			// ActivationChanging. PostBackAction maps it to the owner's CheckBoxSelectionChanged
			// flag.
			get { return this.GetProperty( CheckBoxSelectionChangedID ); }
			set { this.SetProperty( CheckBoxSelectionChangedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeChecking event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeChecking")]
		[SwitchToDesignView(true)]
		public string NodeChecking
		{
			// ID 34. It declares DataTreeNodeEventArgs rather than the checkbox selection argument
			// type, and it returns Off from PostBackAction.
			get { return this.GetProperty( NodeCheckingID ); }
			set { this.SetProperty( NodeCheckingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DragStart event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragMoveEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragStart")]
		[SwitchToDesignView(true)]
		public string DragStart
		{
			// ID 23. DragStart and DragMove declare DataTreeDragMoveEventArgs, while the other
			// drag events declare DataTreeDragDropEventArgs.
			get { return this.GetProperty( DragStartID ); }
			set { this.SetProperty( DragStartID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DragMove event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragMoveEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragOver")]
		[SwitchToDesignView(true)]
		public string DragMove
		{
			// ID 25. It is declared before DragEnter (ID 24), but only the ID passed to
			// GetProperty and SetProperty ties it to its stored value.
			get { return this.GetProperty( DragMoveID ); }
			set { this.SetProperty( DragMoveID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DragEnter event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragEnter")]
		[SwitchToDesignView(true)]
		public string DragEnter
		{
			// ID 24. It declares DataTreeDragDropEventArgs and gets Off from PostBackAction.
			get { return this.GetProperty( DragEnterID ); }
			set { this.SetProperty( DragEnterID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DragLeave event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragLeave")]
		[SwitchToDesignView(true)]
		public string DragLeave
		{
			// ID 26. None of the six drag events from 23 to 28 has a postback branch.
			get { return this.GetProperty( DragLeaveID ); }
			set { this.SetProperty( DragLeaveID, value ); }
		}


		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DragEnd event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragEnd")]
		[SwitchToDesignView(true)]
		public string DragEnd
		{
			// ID 27. It declares DataTreeDragDropEventArgs, the same type as DragEnter and
			// DragLeave.
			get { return this.GetProperty( DragEndID ); }
			set { this.SetProperty( DragEndID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DragCancel event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragCancel")]
		[SwitchToDesignView(true)]
		public string DragCancel
		{
			// ID 28, the last ID in the drag group.
			get { return this.GetProperty( DragCancelID ); }
			set { this.SetProperty( DragCancelID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeDropped event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragDroped")]
		[SwitchToDesignView(true)]
		public string NodeDropped
		{
			// ID 30, declared before NodeDropping (ID 29). PostBackAction maps it to the owner's
			// NodeDropped flag.
			get { return this.GetProperty( NodeDroppedID ); }
			set { this.SetProperty( NodeDroppedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeDropping event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DragDroping")]
		[SwitchToDesignView(true)]
		public string NodeDropping
		{
			// ID 29. It shares DataTreeDragDropEventArgs with NodeDropped but has no postback
			// branch.
			get { return this.GetProperty( NodeDroppingID ); }
			set { this.SetProperty( NodeDroppingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the ActivationChanged event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeActivationEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_ActivationChanged")]
		[SwitchToDesignView(true)]
		public string ActivationChanged
		{
			// ID 31. Unlike SelectionChanged, this "-ed" event is not mapped in PostBackAction and
			// reports Off.
			get { return this.GetProperty( ActivationChangedID ); }
			set { this.SetProperty( ActivationChangedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the ActivationChanging event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeActivationEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_ActivationChanging")]
		[SwitchToDesignView(true)]
		public string ActivationChanging
		{
			// ID 32. It declares DataTreeActivationEventArgs, the same type as ActivationChanged.
			get { return this.GetProperty( ActivationChangingID ); }
			set { this.SetProperty( ActivationChangingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DataBinding event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DataBinding")]
		[SwitchToDesignView(true)]
		public string DataBinding
		{
			// ID 35. DataBinding and DataBound declare DataTreeNodeRangeEventArgs, as do the two
			// node-collection rendering events.
			get { return this.GetProperty( DataBindingID ); }
			set { this.SetProperty( DataBindingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the DataBound event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_DataBound")]
		[SwitchToDesignView(true)]
		public string DataBound
		{
			// ID 36. It has no postback branch, so its result from PostBackAction is Off.
			get { return this.GetProperty( DataBoundID ); }
			set { this.SetProperty( DataBoundID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeRendering event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeRendering")]
		[SwitchToDesignView(true)]
		public string NodeRendering
		{
			// ID 37. Single-node rendering declares DataTreeNodeEventArgs, whereas collection
			// rendering declares DataTreeNodeRangeEventArgs.
			get { return this.GetProperty( NodeRenderingID ); }
			set { this.SetProperty( NodeRenderingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeRendered event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeRendered")]
		[SwitchToDesignView(true)]
		public string NodeRendered
		{
			// ID 38. Like NodeRendering, it is not mapped for postback.
			get { return this.GetProperty( NodeRenderedID ); }
			set { this.SetProperty( NodeRenderedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeCollectionRendering event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeCollectionRendering")]
		[SwitchToDesignView(true)]
		public string NodeCollectionRendering
		{
			// ID 39. It declares DataTreeNodeRangeEventArgs.
			get { return this.GetProperty( NodeCollectionRenderingID ); }
			set { this.SetProperty( NodeCollectionRenderingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeCollectionRendered event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeCollectionRendered")]
		[SwitchToDesignView(true)]
		public string NodeCollectionRendered
		{
			// ID 40, the second half of the collection rendering pair. It returns Off from
			// PostBackAction.
			get { return this.GetProperty( NodeCollectionRenderedID ); }
			set { this.SetProperty( NodeCollectionRenderedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeAdding event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeAdding")]
		[SwitchToDesignView(true)]
		public string NodeAdding
		{
			// ID 41. It has no postback branch, unlike NodeAdded at 42.
			get { return this.GetProperty( NodeAddingID ); }
			set { this.SetProperty( NodeAddingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeAdded event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeAdded")]
		[SwitchToDesignView(true)]
		public string NodeAdded
		{
			// ID 42. PostBackAction returns the owner's NodeAdded flag for it.
			get { return this.GetProperty( NodeAddedID ); }
			set { this.SetProperty( NodeAddedID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeRemoving event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeRemoving")]
		[SwitchToDesignView(true)]
		public string NodeRemoving
		{
			// ID 43. Like NodeAdding, it falls through to Off in PostBackAction.
			get { return this.GetProperty( NodeRemovingID ); }
			set { this.SetProperty( NodeRemovingID, value ); }
		}

		/// <summary>
		/// Gets/Sets the client-side scripting function that handles the NodeRemoved event.
		/// </summary>
		[ClientSideEventArguments( new string[] { "sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs" } )]
		[System.ComponentModel.Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[System.ComponentModel.NotifyParentProperty( true )]
		[System.ComponentModel.DefaultValue( "" )]
		[LocalizedDescription("LD_DT_CE_NodeRemoved")]
		[SwitchToDesignView(true)]
		public string NodeRemoved
		{
			// ID 44, the highest local ID and the last entry in _namesLocal. PostBackAction maps
			// it to the owner's NodeRemoved flag.
			get { return this.GetProperty( NodeRemovedID ); }
			set { this.SetProperty( NodeRemovedID, value ); }
		}

		/// <summary>
		/// Static, so every instance shares one array, and it is initialized before any constructor
		/// calls AddNames. Its 42 entries follow the ID order, so the name at index i lines up with
		/// ID i + 3. For example, "SelectionChanged" sits at index 18 and SelectionChangedID is 21.
		/// Adding an event needs both a new ID and a name at the matching position to keep that
		/// alignment.
		/// </summary>
		private static string[] _namesLocal = new string[]{
															  "KeyDown"
															  , "KeyPress"
															  , "KeyUp"
															  , "NodeClick"
															  , "NodeCollapsed"
															  , "NodeCollapsing"
															  , "NodeExpanded"
															  , "NodeExpanding"
															  , "NodeHovered"
															  , "NodeUnhovered"
															  , "NodePopulated"
															  , "NodePopulating"
															  , "NodeEditingEntered"
															  , "NodeEditingEntering"
															  , "NodeEditingExited"
															  , "NodeEditingExiting"
															  , "NodeEditingTextChanged"
															  , "NodeEditingTextChanging"
															  , "SelectionChanged"
															  , "SelectionChanging"
															  , "DragStart"
															  , "DragEnter"
															  , "DragMove"
															  , "DragLeave"
															  , "DragEnd"
															  , "DragCancel"
															  , "NodeDropping"
															  , "NodeDropped"
															  , "ActivationChanged"
															  , "ActivationChanging"
															  , "CheckBoxSelectionChanged"
															  , "NodeChecking"
															  , "DataBinding"
															  , "DataBound"
															  , "NodeRendering"
															  , "NodeRendered"
															  , "NodeCollectionRendering"
															  , "NodeCollectionRendered"
															  , "NodeAdding"
															  , "NodeAdded"
															  , "NodeRemoving"
															  , "NodeRemoved"
														  };


		/// <summary>
		/// Chooses the postback behaviour for one event by comparing the incoming number with the
		/// ID constants. Nine IDs return the matching AutoPostBackFlags member of the owning tree,
		/// and everything else returns Off. For example, 21 yields the owner's SelectionChanged
		/// value, while 22 (SelectionChangingID) matches no branch and falls to the final return.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction( int indexOfClientEventName )
		{
			// Guards against the parameterless constructor, which leaves _dataTree null. Without
			// this check, every flag lookup below would throw a NullReferenceException.
			if( null != this._dataTree )
			{
				// Each of the nine IDs is tested in turn, and the method returns at the first
				// match. Because the IDs are distinct, reordering the tests would not change any
				// result.
				if( indexOfClientEventName == DataTreeClientEvents.NodeClickID )
					return this._dataTree.AutoPostBackFlags.NodeClick;

				else if( indexOfClientEventName == DataTreeClientEvents.NodeEditingTextChangedID )
					return this._dataTree.AutoPostBackFlags.NodeEditingTextChanged;

				else if( indexOfClientEventName == DataTreeClientEvents.SelectionChangedID )
					return this._dataTree.AutoPostBackFlags.SelectionChanged;

				else if( indexOfClientEventName == DataTreeClientEvents.CheckBoxSelectionChangedID )
					return this._dataTree.AutoPostBackFlags.CheckBoxSelectionChanged;

				else if( indexOfClientEventName == DataTreeClientEvents.NodeExpandedID )
					return this._dataTree.AutoPostBackFlags.NodeExpanded;

				else if( indexOfClientEventName == DataTreeClientEvents.NodeCollapsedID )
					return this._dataTree.AutoPostBackFlags.NodeCollapsed;

				else if( indexOfClientEventName == DataTreeClientEvents.NodeAddedID )
					return this._dataTree.AutoPostBackFlags.NodeAdded;

				else if( indexOfClientEventName == DataTreeClientEvents.NodeRemovedID )
					return this._dataTree.AutoPostBackFlags.NodeRemoved;

				else if( indexOfClientEventName == DataTreeClientEvents.NodeDroppedID )
					return this._dataTree.AutoPostBackFlags.NodeDropped;
			}
			// Reached for the 33 event IDs that have no branch, for any number outside 3 to 44,
			// and whenever there is no owning tree.
			return AutoPostBackFlag.Off;
		}
	}
}
