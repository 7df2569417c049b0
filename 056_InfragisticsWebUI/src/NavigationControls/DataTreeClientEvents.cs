#region Using directives

using System;
using System.Web.UI;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using Infragistics.Shared;
using Infragistics.Web.UI.Framework;



#endregion // Using directives

namespace Infragistics.Web.UI.NavigationControls
{
	#region DataTreeClientEvents

	/// <summary>
	/// Provides properties to wire Client-side events to the WebDataTree.
	/// </summary>
	public class DataTreeClientEvents : ClientEventsBase
	{
		#region ClientEventID Constants
        /// <summary>
        /// Each ID is the key under which GetProperty and SetProperty store one event's script. The
        /// same value is the index that PostBackAction switches on. Values run 1 through 42 with no
        /// gaps, in the same order as _namesLocal.
        /// </summary>
        private const int	KeyDownID		        = 1;
		private const int	KeyPressID		        = 2;
		private const int	KeyUpID		            = 3;
		private const int	NodeClickID				= 4;
		private const int	NodeCollapsedID			= 5;
		private const int	NodeCollapsingID		= 6;
		private const int	NodeExpandedID			= 7;
		private const int	NodeExpandingID			= 8;
		private const int	NodeHoveredID			= 9;
		private const int	NodeUnhoveredID			= 10;
		private const int	NodePopulatedID			= 11;
		private const int	NodePopulatingID		= 12;
		private const int	NodeEditingEnteredID	= 13;
		private const int	NodeEditingEnteringID	= 14;
		private const int	NodeEditingExitedID		= 15;
		private const int	NodeEditingExitingID	= 16;
		private const int	NodeEditingTextChangedID		= 17;
		private const int	NodeEditingTextChangingID		= 18;
		private const int	SelectionChangedID	= 19;
		private const int	SelectionChangingID	= 20;
        private const int DragStartID = 21;
        private const int DragEnterID = 22;
        private const int DragMoveID = 23;
        private const int DragLeaveID = 24;
        private const int DragEndID = 25;
        private const int DragCancelID = 26;
        private const int NodeDroppingID = 27;
        private const int NodeDroppedID = 28;
        private const int ActivationChangedID = 29;
        private const int ActivationChangingID = 30;
		private const int CheckBoxSelectionChangedID	= 31;
		private const int NodeCheckingID	= 32;
		private const int DataBindingID = 33;
		private const int DataBoundID = 34;
        private const int NodeRenderingID = 35;
        private const int NodeRenderedID = 36;
        private const int NodeCollectionRenderingID = 37;
        private const int NodeCollectionRenderedID = 38;
        private const int NodeAddingID = 39;
        private const int NodeAddedID = 40;
        private const int NodeRemovingID = 41;
		private const int NodeRemovedID = 42;
        /// <summary>
        /// This must equal both the highest ID and the number of entries in _namesLocal. Adding an
        /// event means bumping it, adding a constant and appending a name in the matching position.
        /// </summary>
        private const int NumberOfPropertiesLocal = 42;
        #endregion

		#region Constants

        /// <summary>
        /// The number of client side event properties on this object.
        /// </summary>
        protected const int NumberOfProperties = DataTreeClientEvents.NumberOfPropertiesLocal + 1;


		#endregion
			
		#region Member Variables
		
		/// <summary>
		/// tree is needed to determine which events should be AutoPostBack using AutoPostBackFlags
		/// </summary>
		private WebDataTree _dataTree;

		#endregion


		/// <summary>
		/// Constructor with shared names included.
		/// </summary>
		public DataTreeClientEvents()
			: base( null, false )
		{
			// The base receives a null owner here, so this instance has no tree. PostBackAction
			// then returns Off for every event.
			this.AddNames( _namesLocal ); 
		}

		/// <summary>
		/// Initializes a new instance of the <b>DataTreeClientEvents</b> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <param name="trackViewState">if set to <c>true</c> [track view state].</param>
		public DataTreeClientEvents( WebDataTree owner, bool trackViewState )
			: base( owner, trackViewState )
		{
			// The names are registered before the owner is kept. The tree reference is used only
			// by PostBackAction to read its AutoPostBackFlags.
			this.AddNames(_namesLocal);
			this._dataTree = owner;
		}


		#region Client EventsID Properties

		#region KeyDown Property

	/// <summary> Specifies a client script to run when a keydown event occurs.</summary>
    /// <p class="body"><b>KeyDown</b> Specifies a client script to run when a keydown event occurs.</p>
   	/// <p class="body">This new event can be extremely effective when used appropriately with another 
    /// <see cref="T:Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs">DataTreeNodeEventArgs</see>
    /// event. This new event can also be extremely effective when the AutoPostBack option for the event 
    /// (any keydown)  is set to default of true. Setting this can result frequent/unnecessary server-side 
    /// postbacks, and can degrade the performance of the application.  We set the default to false so that 
    /// the developers can consciously choose this option.</p>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_KeyDown")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string KeyDown
    {
		// An unset event returns whatever the base stores for an empty slot. DefaultValue("")
		// means an empty string is treated as the unchanged value when the page is serialized.
		get { return this.GetProperty(KeyDownID); }
		set { this.SetProperty(KeyDownID, value); }
    }

    #endregion

    #region KeyPress Property

    /// <p class="body">
    /// This new event can be extremely effective when used appropriately with another 
    /// <see cref="T:Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs">DataTreeNodeEventArgs</see>
    /// event. This new event can also be extremely effective when the AutoPostBack option for the event 
    /// (any keypress) is set to default of false it mean that client event occurred.  The AutoPostBack flag defaults to false 
    /// so that this event does not fire unnecessarily. AutoPostBacks on this event can result frequent/unnecessary 
    /// server-side postbacks, and can degrade the performance of the application.
    /// </p>
    [Framework.SwitchToDesignView(true)]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_KeyPress")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string KeyPress
    {
		get { return this.GetProperty(KeyPressID); }
		set { this.SetProperty(KeyPressID, value); }
	}

	#endregion

    #region KeyUp Property

    /// <p class="body">
    /// This new event can be extremely effective when used appropriately with another 
    /// <see cref="T:Infragistics.Web.UI.NavigationControls.DataTreeNodeEventArgs">DataTreeNodeEventArgs</see>
    /// event. This new event can also be extremely effective when the AutoPostBack option for the event 
    /// (any keypress) is set to default of false as mean that event occured in client. The AutoPostBack flag defaults to false 
    /// so that this event does not fire unnecessarily. AutoPostBacks on this event can result frequent/unnecessary 
    /// server-side postbacks, and can degrade the performance of the application.
    /// </p>
    [Framework.SwitchToDesignView(true)]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_KeyUp")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)) ]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
    public string KeyUp
    {
		get { return this.GetProperty(KeyUpID); }
		set { this.SetProperty(KeyUpID, value); }
    }

	#endregion

	#region NodeClick

	/// <summary>
	/// Specifies a client script to run when a node is clicked in the client treeview.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeClick")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeClick
	{
		get { return this.GetProperty( NodeClickID ); }
		set { this.SetProperty( NodeClickID, value ); }
	}
	#endregion //NodeClick

	#region NodeCollapsed

	/// <summary>
	/// Specifies a client script to run when a node is collapsed in the client
	/// treeview.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeCollapsed")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeCollapsed
	{
		get { return this.GetProperty( NodeCollapsedID ); }
		set { this.SetProperty( NodeCollapsedID, value ); }
	}
	#endregion //NodeCollapsed

	#region NodeCollapsing

	/// <summary>
	/// Specifies a client script to run when a node is collapsing in the
	/// client treeview.
	/// <p class="body">
	/// This event is cancellable using the <see cref="WebDataTreeNode.CollapseActionDefered">WebDataTreeNode.CollapseActionDefered</see>
	/// property. 
	/// </p>
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeCollapsing")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeCollapsing
	{
		get { return this.GetProperty( NodeCollapsingID ); }
		set { this.SetProperty( NodeCollapsingID, value ); }
	}
	#endregion //NodeCollapsing

	#region NodeExpanded

	/// <summary>
	/// Specifies a client script to run when a node is expanded in the client
	/// treeview.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeExpanded")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeExpanded
	{
		get { return this.GetProperty( NodeExpandedID ); }
		set { this.SetProperty( NodeExpandedID, value ); }
	}

	#endregion //NodeExpanded

	#region NodeExpanding

	/// <summary>
	/// Specifies a client script to run when a node is expanding in the client
	/// treeview.
	/// <p class="body">
	/// This event is cancellable using the <see cref="WebDataTreeNode.ExpandActionDefered">WebDataTreeNode.ExpandActionDefered</see>
	/// property. 
	/// </p>
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeExpanding")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeExpanding
	{
		get { return this.GetProperty( NodeExpandingID ); }
		set { this.SetProperty( NodeExpandingID, value ); }
	}
	#endregion //NodeExpanding

	#region NodeHovered

	/// <summary>
	/// Specifies a client script to run when a node is hovered in the client treeview.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeHovered")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeHovered
	{
		get { return this.GetProperty( NodeHoveredID ); }
		set { this.SetProperty( NodeHoveredID, value ); }
	}
	#endregion //NodeHovered

	#region NodeUnhovered

	/// <summary>
	/// Specifies a client script to run when a node is unhovered in the client treeview.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeUnhovered")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeUnhovered
	{
		get { return this.GetProperty(NodeUnhoveredID); }
		set { this.SetProperty(NodeUnhoveredID, value); }
	}
	#endregion //NodeUnhovered

	#region NodePopulated

	/// <summary>
	/// Specifies a client script to run when a node is populated in the client
	/// treeview.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodePopulated")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodePopulated
	{
		get { return this.GetProperty( NodePopulatedID ); }
		set { this.SetProperty( NodePopulatedID, value ); }
	}
	#endregion //NodePopulated

	#region NodePopulating

	/// <summary>
	/// Specifies a client script to run when a node is populating in the
	/// client treeview.
	/// <p class="body">
	/// This event is cancellable using the <see cref="WebDataTreeNode.PopulateActionDefered">WebDataTreeNode.PopulateActionDefered</see>
	/// property. 
	/// </p>

	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodePopulating")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodePopulating
	{
		get { return this.GetProperty( NodePopulatingID ); }
		set { this.SetProperty( NodePopulatingID, value ); }
	}
	#endregion //NodePopulating

	#region NodeEditingEntered

	/// <summary>
	/// Specifies a client script to run when a cell has entered edit mode
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeEditingEntered")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.NodeEditingEventArgs")]
	public string NodeEditingEntered
	{
		get { return this.GetProperty( NodeEditingEnteredID ); }
		set { this.SetProperty( NodeEditingEnteredID, value ); }
	}
	#endregion //NodeEditingEntered

	#region NodeEditingEntering

		/// <summary>
	/// Specifies a client script to run when a row is entering edit mode in
	/// the client treeview.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeEditingEntering")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.CancelNodeEditingEventArgs")]
	public string NodeEditingEntering
	{
		get { return this.GetProperty( NodeEditingEnteringID ); }
		set { this.SetProperty( NodeEditingEnteringID, value ); }
	}
	#endregion //NodeEditingEntering

	#region NodeEditingExited

	/// <summary>
	/// Specifies a client script to run when a cell has exited from edit mode
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeEditingExited")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.NodeEditingEventArgs")]
	public string NodeEditingExited
	{
		get { return this.GetProperty( NodeEditingExitedID ); }
		set { this.SetProperty( NodeEditingExitedID, value ); }
	}
	#endregion //NodeEditingExited

	#region NodeEditingExiting

	/// <summary>
	/// Specifies a client script to run when a cell is exiting from edit mode
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeEditingExiting")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.CancelNodeEditingEventArgs")]
	public string NodeEditingExiting
	{
		get { return this.GetProperty( NodeEditingExitingID ); }
		set { this.SetProperty( NodeEditingExitingID, value ); }
	}
	#endregion //NodeEditingExiting

	#region NodeEditingTextChanged

	/// <summary>
	/// Specifies a client script to run when a cell's value changed
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeEditingTextChanged")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.TextChangeEventArgs")]
	public string NodeEditingTextChanged
	{
		get { return this.GetProperty( NodeEditingTextChangedID ); }
		set { this.SetProperty( NodeEditingTextChangedID, value ); }
	}
	#endregion //NodeEditingTextChanged

	#region NodeEditingTextChanging

	/// <summary>
	/// Specifies a client script to run when a cell's value  is changing.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeEditingTextChanging")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.TextChangeEventArgs")]
	public string NodeEditingTextChanging
	{
		get { return this.GetProperty( NodeEditingTextChangingID ); }
		set { this.SetProperty( NodeEditingTextChangingID, value ); }
	}
	#endregion //NodeEditingTextChanging

	#region SelectionChanged

	/// 	<summary>
	///  Changes selections in the treeview using client script.
	/// </summary>
    /// <p class="body">
    /// When a selection change process is complete, the <b>SelectionChanged</b> event is fired.  Use this event to specify
    /// a client script to handle the end of that process, as the user might actually trigger several selection changes to 
    /// gether before completing a selection. For example, a user might select a node followed by typing a shift-click on another node to get a range 
    /// of selected nodes between the two points. The selection would have been changed twice, but the user would have selected a range only once.  For this reason, 
    /// the user may specify a client script to run each time the selection changes and once when selecting a range of nodes is complete. The <b>SelectionChanging</b> 
    /// event  is an opportunity to customize the specifications for each time the selection is complete. 
    /// Use the <see cref="T:Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs">DataTreeSelectionEventArgs</see> event argument to identify within the 
    /// client script if the selection is complete or still in process.</p>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_SelectionChanged")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeSelectionEventArgs")]
	public string SelectionChanged
	{
		get { return this.GetProperty( SelectionChangedID ); }
		set { this.SetProperty( SelectionChangedID, value ); }
	}

	#endregion //SelectionChanged

	#region SelectionChanging

	/// <summary>
	/// Specifies a client script to run when a selection is changing in the client
	/// treeview.
	/// 	<p class="body">
	/// <b>SelectionChanging</b> specifies a client script to handle a selection change. 
	/// This is an opportunity to customize the specifications for each time the selection is complete.</p>
    /// 	<p class="body">
	/// When a selection change process is complete, the <b>SelectionChanged</b> event is fired.  Use this event to specify
    /// a client script to handle the end of that process, as the user might actually trigger several selection changes to 
    /// gether before completing a selection. For example, a user might select a node followed by typing a shift-click on another node to get a range 
    /// of selected nodes between the two points. The selection would have been changed twice, but the user would have selected a range only once.  For this reason, 
    /// the user may specify a client script to run each time the selection changes and once when selecting a range of nodes is complete. 
    /// Use the <see cref="T:Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs">DataTreeSelectionEventArgs</see> event argument to identify within the 
    /// client script if the selection is complete or still in process.</p>
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_SelectionChanging")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeSelectionEventArgs")]
	public string SelectionChanging
	{
		get { return this.GetProperty( SelectionChangingID ); }
		set { this.SetProperty( SelectionChangingID, value ); }
	}

	#endregion //SelectionChanging

	#region CheckBoxSelectionChanged

	/// <summary>
	/// Specifies a client script to run when a checkbox for a node has been changed
	/// for a <see cref="WebTreeNodeCheckBoxes"/> of 'True' or 'TriState'.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_CheckBoxSelectionChanged")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeCheckBoxSelectionEventArgs")]
	public string CheckBoxSelectionChanged
	{
		get { return this.GetProperty( CheckBoxSelectionChangedID ); }
		set { this.SetProperty( CheckBoxSelectionChangedID, value ); }
	}

	#endregion //CheckBoxSelectionChanged

	#region NodeChecking

	/// <summary>
	/// Specifies a client script to run when a checkbox for a node in the treeview
	/// is being changed.
	/// </summary>
	[Framework.SwitchToDesignView( true )]
	[DefaultValue( "" )]
	[NotifyParentProperty( true )]
	[LocalizedDescription("LD_DT_CE_NodeChecking")]
	[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
    [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
	public string NodeChecking
	{
		get { return this.GetProperty( NodeCheckingID ); }
		set { this.SetProperty( NodeCheckingID, value ); }
	}

	#endregion //NodeChecking

		#region Drag clientEvents
        #region DragStart property

        /// <summary>
        /// DragStart uses the move-style argument type. The enter, leave, end, cancel and drop
        /// events use the drop-style type.
        /// </summary>
        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragStart")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragMoveEventArgs")]
        public string DragStart
        {
            get { return this.GetProperty(DragStartID); }
            set { this.SetProperty(DragStartID, value); }
        }
        #endregion
        #region DragOver property

        /// <summary>
        /// The region is labelled DragOver, but the property and its name entry are DragMove.
        /// Markup has to use DragMove.
        /// </summary>
        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragOver")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragMoveEventArgs")]
        public string DragMove
        {
            get { return this.GetProperty(DragMoveID); }
            set { this.SetProperty(DragMoveID, value); }
        }
        #endregion
        #region DragEnter property

        /// <summary>
        /// DragEnter is ID 22 and DragMove is ID 23, although DragMove is declared first in this
        /// file. Only the ID values and the order of the names decide the mapping.
        /// </summary>
        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragEnter")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragDropEventArgs")]
        public string DragEnter
        {
            get { return this.GetProperty(DragEnterID); }
            set { this.SetProperty(DragEnterID, value); }
        }
        #endregion
        #region DragLeave property

        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragLeave")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragDropEventArgs")]
        public string DragLeave
        {
            get { return this.GetProperty(DragLeaveID); }
            set { this.SetProperty(DragLeaveID, value); }
        }
        #endregion
        #region DragEnd property

        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragEnd")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragDropEventArgs")]
        public string DragEnd
        {
            get { return this.GetProperty(DragEndID); }
            set { this.SetProperty(DragEndID, value); }
        }
        #endregion
        #region DragCancel property

        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragCancel")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragDropEventArgs")]
        public string DragCancel
        {
            get { return this.GetProperty(DragCancelID); }
            set { this.SetProperty(DragCancelID, value); }
        }
        #endregion
        #region NodeDropped property

        /// <summary>
        /// NodeDropped is one of the events that can post back, through the tree's NodeDropped
        /// flag. NodeDropping never posts back.
        /// </summary>
        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragDroped")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragDropEventArgs")]
        public string NodeDropped
        {
            get { return this.GetProperty(NodeDroppedID); }
            set { this.SetProperty(NodeDroppedID, value); }
        }
        #endregion
        #region NodeDropping property

        /// <summary>
        /// NodeDropping has ID 27, one before NodeDropped, and its name sits just before
        /// NodeDropped in the list.
        /// </summary>
        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_DragDroping")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "DataTreeDragDropEventArgs")]
        public string NodeDropping
        {
            get { return this.GetProperty(NodeDroppingID); }
            set { this.SetProperty(NodeDroppingID, value); }
        }
        #endregion
		#endregion
        #region ActivationChanged Property

        /// <summary>
        /// Changes the node and displays it as active using client script.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> The ActivationChanged is only available when the <see cref="WebDataTree.AllowActivation">AllowActivation</see>
        /// is set to true.</para>
        /// </remarks>
        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_ActivationChanged")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeActivationEventArgs")]
        public string ActivationChanged
        {
            get { return this.GetProperty(ActivationChangedID); }
            set { this.SetProperty(ActivationChangedID, value); }
        }
        #endregion
        #region ActivationChanging Property

        /// <summary>
        /// Changes marks a node as active using client script.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> The ActivationChanging is only available when the <see cref="WebDataTree.AllowActivation">AllowActivation</see>
        /// is set to true.</para>
        /// </remarks>
        [Framework.SwitchToDesignView( true )]
        [DefaultValue("")]
        [NotifyParentProperty( true )]
        [LocalizedDescription("LD_DT_CE_ActivationChanging")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeActivationEventArgs")]
        public string ActivationChanging
        {
            get { return this.GetProperty(ActivationChangingID); }
            set { this.SetProperty(ActivationChangingID, value); }
        }
        #endregion
		#region DataBinding Property
			
		/// <summary>
		/// DataBinding and DataBound are hidden from the designer and from IntelliSense, and they
		/// carry no client-side editor. They are still registered by name, so scripts can still be
		/// set from markup or code.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_DT_CE_DataBinding")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)] 
		public string DataBinding
		{
			get { return this.GetProperty(DataBindingID); }
			set { this.SetProperty(DataBindingID, value); }
		}
		#endregion
		#region DataBound Property
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_DT_CE_DataBound")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)] 
		public string DataBound
		{
			get { return this.GetProperty(DataBoundID); }
			set { this.SetProperty(DataBoundID, value); }
		}
        #endregion
        #region NodeRendering Property

        /// <summary>
        /// Runs a client script when the browser is about to create the client side rendering of the WebDataTreeNode.
        /// <p>
        /// This event applies to the <see cref="WebDataTreeNode"/> having rendered loaded for first time. If this is a 
        /// AJAX Load On Demand or a ReLoad type of update to the WebTreeNode closest to the node updated that root node and
        /// and all its expanded children nodes will  have their rendered updated.  Like the initial load, for first 
        /// time expanded nodes, the <b>NodeRendering</b> event will occur.
        /// </p>
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeRendering")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string NodeRendering
        {
            // The rendering events are hidden from the designer in the same way and are never
            // included in post backs.
            get { return this.GetProperty(NodeRenderingID); }
            set { this.SetProperty(NodeRenderingID, value); }
        }

        #endregion
        #region NodeRendered Property

        /// <summary>
        /// Runs a client script when the WebDataTreeNode is rendered.
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeRendered")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string NodeRendered
        {
            get { return this.GetProperty(NodeRenderedID); }
            set { this.SetProperty(NodeRenderedID, value); }
        }

        #endregion
        #region NodeCollectionRendering Property

        /// <summary>
        /// Runs a client script when the browser is about to create the client side rendering of the Nodes collection.
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeCollectionRendering")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string NodeCollectionRendering
        {
            get { return this.GetProperty(NodeCollectionRenderingID); }
            set { this.SetProperty(NodeCollectionRenderingID, value); }
        }

        #endregion
        #region NodeCollectionRendered Property

        /// <summary>
        /// Runs a client script when the Nodes collection is rendered.
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeCollectionRendered")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string NodeCollectionRendered
        {
            get { return this.GetProperty(NodeCollectionRenderedID); }
            set { this.SetProperty(NodeCollectionRenderedID, value); }
        }

        #endregion
        #region NodeAdding Property

        /// <summary>
        /// Runs a client script that occurs when a WebDataTreeNode is being added to the client tree.
        /// <p>
        /// This event occurs just after or just before the WebTreeNode is added to the NodesCollection
        /// of the selected WebTreeNode. Reference the <see cref="DataTreeNodeEventArgs.Node"/> for the
        /// node being added.   
        /// </p>
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeAdding")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        public string NodeAdding
        {
            // NodeAdding never posts back. Only NodeAdded does, through the tree's NodeAdded flag.
            get { return this.GetProperty(NodeAddingID); }
            set { this.SetProperty(NodeAddingID, value); }
        }

        #endregion
        #region NodeAdded Property

        /// <summary>
        /// Runs a client script that occurs when a WebDataTreeNode has been added to the client tree.
        /// <p>
        /// This event occurs just after the WebTreeNode is added to the Nodes collection
        /// of the selected WebTreeNode. Reference the <see cref="DataTreeNodeEventArgs.Node"/> for the
        /// node being added.   
        /// </p>
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeAdded")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        public string NodeAdded
        {
            get { return this.GetProperty(NodeAddedID); }
            set { this.SetProperty(NodeAddedID, value); }
        }

        #endregion
        #region NodeRemoving Property

        /// <summary>
        /// Runs a client script that occurs when a WebDataTreeNode is being removed from the client tree.
        /// <p>
        /// This event occurs just before or just after the WebTreeNode is removed from the NodesCollection
        /// of the selected WebTreeNode. Reference the <see cref="DataTreeNodeEventArgs.Node"/> for the
        /// node being removeded.   
        /// </p>
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeRemoving")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        public string NodeRemoving
        {
            // NodeRemoving never posts back. Only NodeRemoved does, through the tree's NodeRemoved
            // flag.
            get { return this.GetProperty(NodeRemovingID); }
            set { this.SetProperty(NodeRemovingID, value); }
        }

        #endregion
        #region NodeRemoved Property

        /// <summary>
        /// Runs a client script that occurs when a WebDataTreeNode is being removed from the client tree.
        /// <p>
        /// This event occurs just after the WebTreeNode is removed from the Nodes collection
        /// of the selected WebTreeNode. Reference the <see cref="DataTreeNodeEventArgs.Node"/> for the
        /// node being removeded.   
        /// </p>
        /// </summary>
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_DT_CE_NodeRemoved")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        public string NodeRemoved
        {
            get { return this.GetProperty(NodeRemovedID); }
            set { this.SetProperty(NodeRemovedID, value); }
        }

        #endregion
        #endregion // Client EventsID Properties

        
		#region JavaScriptEventsFromId
		/// <summary>
		/// The position of each name must follow the ID constants in the same order. KeyDown is
		/// first for ID 1, and NodeRemoved is last for ID 42. DragEnter comes before DragMove here
		/// because their IDs are 22 and 23. Inserting or reordering a name without changing the
		/// constants attaches scripts to the wrong event.
		/// </summary>
		private static string[] _namesLocal = new string[]{
			"KeyDown",
            "KeyPress",
            "KeyUp",
			"NodeClick",
															  "NodeCollapsed",
															  "NodeCollapsing",
															  "NodeExpanded",
															  "NodeExpanding",
															  "NodeHovered",
															  "NodeUnhovered",
															  "NodePopulated",
															  "NodePopulating",
															  "NodeEditingEntered",
															  "NodeEditingEntering",
															  "NodeEditingExited",
															  "NodeEditingExiting",
															  "NodeEditingTextChanged",
															  "NodeEditingTextChanging",
															  "SelectionChanged",
															  "SelectionChanging",
															  "DragStart",
															  "DragEnter",
															  "DragMove",
															  "DragLeave",
															  "DragEnd",
															  "DragCancel",
															  "NodeDropping",
															  "NodeDropped",
															  "ActivationChanged",
															  "ActivationChanging",
															  "CheckBoxSelectionChanged",
															  "NodeChecking",
															  "DataBinding",
															  "DataBound",
                                                              "NodeRendering",
                                                              "NodeRendered",
                                                              "NodeCollectionRendering",
                                                              "NodeCollectionRendered",
                                                              "NodeAdding",
                                                              "NodeAdded",
                                                              "NodeRemoving",
                                                              "NodeRemoved"};
		#endregion JavaScriptEventsFromId

        /// <summary>
        /// Overriden to return the proper AutoPostback flag based on the event name being sent in.
        /// </summary>
        /// <param name="indexOfClientEventName">Index of client event name.</param>
        /// <returns></returns>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // The tree is null when the parameterless constructor was used, and then every event
            // reports Off, so no client event posts back. With a tree, only the nine events below
            // read a flag from its AutoPostBackFlags.
            if (_dataTree != null)
            {
                // The index is compared against the ID constants, so it must use the same
                // numbering as GetProperty and SetProperty. Renumbering a constant changes which
                // flag an event picks up.
                switch (indexOfClientEventName)
                {
                    // Only "after" events appear here (clicked, changed, expanded, collapsed,
                    // added, removed, dropped). Their "-ing" counterparts always fall through to
                    // Off.
                    case NodeClickID:
                        // Clicking a node posts back only when the tree's NodeClick flag allows
                        // it.
                        return _dataTree.AutoPostBackFlags.NodeClick;
                    case NodeEditingTextChangedID:
                        // Only the completed text change can post back. NodeEditingTextChanging
                        // never does.
                        return _dataTree.AutoPostBackFlags.NodeEditingTextChanged;
                    case SelectionChangedID:
                        // Only the completed selection change can post back. SelectionChanging
                        // never does.
                        return _dataTree.AutoPostBackFlags.SelectionChanged;
                    case CheckBoxSelectionChangedID:
                        // Of the two checkbox events, only this one can post back. NodeChecking
                        // never does.
                        return _dataTree.AutoPostBackFlags.CheckBoxSelectionChanged;
                    case NodeExpandedID:
                        return _dataTree.AutoPostBackFlags.NodeExpanded;
                    case NodeCollapsedID:
                        return _dataTree.AutoPostBackFlags.NodeCollapsed;
                    case NodeAddedID:
                        return _dataTree.AutoPostBackFlags.NodeAdded;
                    case NodeRemovedID:
                        return _dataTree.AutoPostBackFlags.NodeRemoved;
                    case NodeDroppedID:
                        return _dataTree.AutoPostBackFlags.NodeDropped;
                }
            }

            // This is reached when there is no tree, and for every event not listed above,
            // including keys, hover, drag and the rendering events.
            return AutoPostBackFlag.Off;
        }
	
	}
	#endregion // DataTreeClientEvents

}
