#region Using directives

using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Security.Permissions;
using System.Drawing.Design;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
#endregion

namespace Infragistics.Web.UI.NavigationControls
{
	#region WebExplorerBar

	/// <summary>
	/// The explorer bar control, built on an internal hierarchical data tree.
	/// </summary>		
	[
	DesignerAttribute("Infragistics.Web.UI.Design.ExplorerBarDesigner,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"),
	ToolboxData("<{0}:WebExplorerBar runat=\"server\" Width=\"250px\"></{0}:WebExplorerBar>"),
	UltraLicense("WebExplorerBar"), LicenseProvider(typeof(Infragistics.Web.UI.Framework.UltraLicenseProvider)),
	ParseChildren(true),
	PersistChildren(false), DefaultProperty("GroupExpandBehavior")
	]
	public class WebExplorerBar : HierarchicalDataBoundControlMain
	{
		#region Constants

		/// <summary>
		/// Zero is the default and is stored as a plain pixel count by MaxGroupHeight.
		/// </summary>
		internal const int MaxGroupHeightDefault = 0;		
		/// <summary>
		/// Default indent in pixels, applied once per level plus once more in
		/// BuildInnerItemTemplate.
		/// </summary>
		internal const int ItemIndentDefault = 10;
		
		internal const string _expandImageNormalDefault = "igeb_ExpanderNormal.png";
		internal const string _expandImageHoverDefault = "igeb_ExpanderNormalHover.png";
		internal const string _collapseImageNormalDefault = "igeb_ExpanderExpanded.png";
		internal const string _collapseImageHoverDefault = "igeb_ExpanderExpandedHover.png";

		#endregion

		#region Member variables

		private WebDataTree _tree;
		private ExplorerBarGroupCollection _groups;
		private ExplorerBarAutoPostBackFlags _autoPostBackFlags;
		private ExplorerBarDataBindingCollection _bindings;		
		private ExplorerBarExpandButton _expandButton;
		private ExplorerBarCollapseButton _collapseButton;		
		private System.Web.UI.ITemplate _itemTemplate;
		private object _controlState;
		
		#endregion //Member variables
		
		private const string ItemSelectedID = "ItemSelected";
		private const string ItemBoundID = "ItemBound";
		private const string GroupBoundID = "GroupBound";
		private const string ItemClickID = "ItemClick";
		private const string GroupClickID = "GroupClick";
		private const string ItemCollapsedID = "ItemCollapsed";
		private const string ItemExpandedID = "ItemExpanded";
		private const string ItemPopulateID = "ItemPopulateID";

		#region Constructor

		/// <summary>
		/// WebExplorerBar constructor
		/// </summary>
		public WebExplorerBar()
		{
            // The internal tree does all rendering and binding. Adding it here, before any handler
            // is attached, makes it part of the control tree from construction on.
            Controls.Add(InternalTree);
			// The tree's events are forwarded so the page sees them as explorer bar events with
			// group and item wrappers.
			this.InternalTree.NodeBound += new DataTreeNodeEventHandler(InternalTree_NodeBound);
			this.InternalTree.NodeClick += new DataTreeNodeClickEventHandler(InternalTree_NodeClick);
			this.InternalTree.SelectionChanged += new DataTreeSelectionEventHandler(InternalTree_SelectionChanged);
			this.InternalTree.DataBinding += new EventHandler(InternalTree_DataBinding);
			this.InternalTree.DataBound += new EventHandler(InternalTree_DataBound);
		}

		#endregion //Constructor
		
		#region Methods

		/// <summary>
		/// Walks hand-built groups and gives every node without its own TemplateId the built-in
		/// header or item template. An ItemTemplate on the control turns the built-in templates off
		/// for every node.
		/// </summary>
		internal void InitializeGroups(ExplorerBarGroupCollection listGroups)
		{
			foreach (ExplorerBarGroup group in listGroups)
			{
				DataTreeNode node = (DataTreeNode)group;

				// KBA 22550 - Need to check that the TemplateId is also empty before setting the Template property of the DataTreeNode
				if (node.TemplateId == String.Empty && this.ItemTemplate == null)
				{
					node.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(this.BuildHeaderTemplate));
				}

				if (group.Items.Count > 0)
				{
					InitializeItems(group.Items, node);
				}
			}
		}

		/// <summary>
		/// Recursive: every level below the groups gets the inner item template.
		/// </summary>
		private void InitializeItems(ExplorerBarItemCollection listItems, DataTreeNode parentNode)
		{
			foreach (ExplorerBarItemBase item in listItems)
			{
				DataTreeNode node = (DataTreeNode)item;

				// KBA 22550 - Need to check that the TemplateId is also empty before setting the Template property of the DataTreeNode
				if (node.TemplateId == String.Empty && this.ItemTemplate == null)
				{
					node.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(this.BuildInnerItemTemplate));
				}
				if (item.Items.Count > 0)
					InitializeItems(item.Items, node);
			}
		}

		/// <summary>
		/// Template assignment driven by the tree nodes rather than the group wrappers. Only the
		/// top call passes isRoot true, so only level-0 nodes get the header template.
		/// </summary>
		internal void InitializeNodeTemplates(DataTreeNodeCollection dataTreeNodeCollection, bool isRoot)
		{
			foreach (DataTreeNode node in dataTreeNodeCollection)
			{
				if (node.TemplateId == String.Empty && this.ItemTemplate == null)
				{
					if (isRoot)
					{
						node.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(this.BuildHeaderTemplate));
					}
					else
					{
						node.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(this.BuildInnerItemTemplate));
					}
				}
				if (node.Nodes.Count > 0)
				{
					InitializeNodeTemplates(node.Nodes, false);
				}
			}
		}

		/// <summary>
		/// Rebuilds the group and item wrappers from tree nodes already restored on postback.
		/// Groups must be cleared first, or every group would be added twice.
		/// </summary>
		internal void ReCreateGroupsOnPostBack(DataTreeNodeCollection dataTreeNodeCollection)
		{
			foreach (DataTreeNode node in dataTreeNodeCollection)
			{
				var group = new ExplorerBarGroup(node);
				this.Groups.AddOnNodeBound(group);
                if (node.Nodes.Count > 0)
                {
                    this.ReCreateItemsOnPostBack(node.Nodes, group.Items);
                }
			}
		}

		/// <summary>
		/// The item hierarchy mirrors the node hierarchy exactly, so address lookups on Groups
		/// resolve to the same nodes.
		/// </summary>
		internal void ReCreateItemsOnPostBack(DataTreeNodeCollection dataTreeNodeCollection, ExplorerBarItemCollection items)
		{
			foreach (DataTreeNode node in dataTreeNodeCollection)
			{
				var item = new ExplorerBarItem(node);
				items.AddOnNodeBound(item);
                if (node.Nodes.Count > 0)
                {
                    this.ReCreateItemsOnPostBack(node.Nodes, item.Items);
                }
			}
		}

		#endregion //Methods

		#region Events
		
		/// <summary>
		/// Event handler for OnLoad
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			// setup Item styles based on skin settings
			this.SetupItemStyles();
			
			// Templates are assigned in code rather than persisted, so on postback they are
			// reassigned to every restored node before it renders.
			if (this.Page.IsPostBack)
			{
				this.InitializeNodeTemplates(this.InternalTree.Nodes, true);

				// Only bound controls rebuild their wrappers; hand-built groups are kept as they
				// came from markup and view state.
				if (this.GetDataSource() != null)
				{
					this.Groups.ClearKeepingNodes();
					this.ReCreateGroupsOnPostBack(this.InternalTree.Nodes);
				}
			}
			// On the first request hand-built groups get their templates here; on postback
			// InitializeNodeTemplates above has already done it.
			if (this.Groups.Count > 0 && !this.Page.IsPostBack)
				this.InitializeGroups(this.Groups);

			base.OnLoad(e);			
		}

		/// <summary>
		/// Event handler for OnInit
		/// </summary>
		protected override void OnInit( EventArgs e )
		{
			// Control state is needed to carry GroupContentsHeight even when view state is off;
			// see SaveControlState.
			base.OnInit( e );

			if ( this.Page != null && !this.DesignMode )
				this.Page.RegisterRequiresControlState( this );

		}

		/// <summary>
		/// Tracks the current viewstate.
		/// </summary>
		protected override void TrackViewState()
		{
			// The group collection tracks its own changes, so it has to start tracking together
			// with the control.
			base.TrackViewState();

			((IStateManager)this.Groups).TrackViewState();
		}

		/// <summary>
		/// Loads saved viewstate.
		/// </summary>
		/// <param name="savedState">Previously saved viewstate.</param>
		protected override void LoadViewState(object savedState)
		{
			// Expects the two-element array written by SaveViewState: element 0 is the base state,
			// element 1 the group collection state or null.
			object baseState = null;
			object[] baseAndCurrentStates = null;
			if (savedState != null)
			{
				baseAndCurrentStates = (object[])savedState;
				if (baseAndCurrentStates.Length == 2)
				{
					baseState = baseAndCurrentStates[0];
				}
			}

			// The base state is always loaded, even when it is null, so the base class still runs
			// its own restore logic.
			base.LoadViewState(baseState);

			if (baseAndCurrentStates != null && baseAndCurrentStates[1] != null)
			{
				((IStateManager)this.Groups).LoadViewState(baseAndCurrentStates[1]);
			}
		}


		/// <summary>
		/// Saves current viewstate.
		/// </summary>
		/// <returns>Viewstate.</returns>
		protected override object SaveViewState()
		{
			// Group state is saved also when no group is left, so a cleared list stays cleared, and
			// is returned together with the base state; null is saved only when both are null.
			object baseState = base.SaveViewState();
			object currentState = ((IStateManager)this.Groups).SaveViewState();

			if (baseState != null || currentState != null)
				return new object[] { baseState, currentState };

			return null;
		}

        /// <summary>
        /// Prerender handler.
        /// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			// Runs after the base so styles and expansion reflect everything changed during the
			// page's events.
			base.OnPreRender(e);

			// setup Item styles based on skin settings
			this.SetupItemStyles();

			foreach (DataTreeNode item in this.InternalTree.AllNodes)
			{
				// Nodes rendered by the built-in header template get group classes from
				// BuildHeaderTemplate. Nodes using a custom or named template skip that method, so
				// their group classes are set here.
				if (this.ItemTemplate != null || !String.IsNullOrEmpty(item.TemplateId))
				{
					this.InitCssStyles(item);
				}
			}

			// Expansion is enforced on every render: AllExpanded reopens everything,
			// SingleExpanded trims to one open group, AnyExpandable leaves user state alone.
			if (this.GroupExpandBehavior == GroupExpandBehavior.AllExpanded)
			{
				this.Groups.ExpandAll();
			}
			else
			{
				if (this.GroupExpandBehavior == GroupExpandBehavior.SingleExpanded)
				{
					this.Groups.EnsureSingleExpanded();
				}
			}
		}

		#endregion //Events
		
		#region Properties

		#region Protected

		/// <summary>
		/// Gets the value indicating whether an event handler has been attached for the ItemClicked event
		/// using just 1 caller for all interactions.
		/// </summary>
		protected internal bool HasItemClick 
		{
			get 
			{
				// True when at least one ItemClick handler is attached.
				return this.Events[ItemClickID] != null;
			}
		}


		#endregion //Protected

		#region Behavior Properties
		
		/// <summary>
		/// Gets or sets the bahavior mode for this control. This specifies the way group and item headers can be expanded and collapsed.
		/// </summary>
		[
		DefaultValue(GroupExpandBehavior.AnyExpandable), 
		LocalizedDescription("LD_WEB_P_BehaveMode"), 
		LocalizedCategory("LC_Behavior"),
		Browsable(true)
		]
		public GroupExpandBehavior GroupExpandBehavior 
		{
			get 
			{
				// Slot 2 in the RunBot property store. Slot 3 holds GroupExpandAction, slot 4
				// EnableExpandButtons and slot 5 MaxGroupHeight; these numbers must stay unique.
				return (GroupExpandBehavior)RunBot.GetValue(2, (int)GroupExpandBehavior.AnyExpandable);
			}
			set 
			{
				RunBot.SetValue(2, value);
				// The tree enforces single-branch expansion itself, so a change of behavior has to
				// be pushed to it right away.
				this.SetupSingleBranchExpand();
			}
		}
		
		/// <summary>
		/// Gets or sets the for expanding and collapsing headers on a single click or double click.
		/// </summary>
		[
		DefaultValue(GroupExpandAction.HeaderClick), 
		LocalizedDescription("LD_WEB_P_ExpandMode"),
		LocalizedCategory("LC_Behavior"),
		Browsable(true)
		]
		public GroupExpandAction GroupExpandAction
		{
			get
			{
				return (GroupExpandAction)RunBot.GetValue(3, (int)GroupExpandAction.HeaderClick);
			}
			set
			{
				RunBot.SetValue(3, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether users can select an ExplorerBarItem.
		/// </summary>
		[
		DefaultValue(true), 
		LocalizedDescription("LD_WEB_P_EnableSelection"),
		LocalizedCategory("LC_Behavior"), 
		Browsable(true),
		]
		public bool EnableSelection
		{
			get
			{
				// Selection is stored only on the tree: Single means enabled and anything else
				// reads as disabled.
				return this.InternalTree.SelectionType == NodeSelectionTypes.Single;
			}
			set
			{
				this.InternalTree.SelectionType = (value) ? NodeSelectionTypes.Single : NodeSelectionTypes.None;
			}
		}
		
		/// <summary>
		/// Gets a reference to the ExplorerBarItem that has been selected.
		/// </summary>
		[
		LocalizedDescription("LD_WEB_P_SelectedItem"), 
		LocalizedCategory("LC_Behavior"),
		Browsable(false)
		]
		public ExplorerBarItemBase SelectedItem
		{
			get
			{
				// Only the first selected node is used. The item is found by the node's full
				// address, so it is null if the wrappers are out of sync with the tree.
				if (this.InternalTree.SelectedNodes.Count > 0)
					return this.Groups.FindItemByAddress(this.InternalTree.SelectedNodes[0].FullAddress);

				return null;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether ExplorerBarItems within expanded ExplorerBarGroups are 
		/// highlighted as the mouse hovers over them.
		/// </summary>
		[
		DefaultValue(true), 
		LocalizedDescription("LD_WEB_P_EnableHotTracking"), 
		LocalizedCategory("LC_Appearance")
		]
		public bool EnableHotTracking
		{
			get
			{
				return this.InternalTree.EnableHotTracking;
			}
			set
			{
				this.InternalTree.EnableHotTracking = value;
			}
		}

		/// <summary>
		/// The value, in pixels, indenting each ExplorerBarItem.
		/// </summary>
		[
		DefaultValue(typeof(Unit), "10"), 
		LocalizedDescription("LD_WEB_P_ItemIndent"),
		LocalizedCategory("LC_Appearance")
		]
		public Unit ItemIndent 
		{
			get 
			{
				// Stored as an int, so only the numeric value survives. For example 1.5em comes
				// back as 1px.
				return (Unit)RunBot.GetValue("ebIndent", ItemIndentDefault);
			}
			set 
			{
				// The unit type and fraction are dropped here. For example 12.7px is stored as 12.
				RunBot.SetValue( "ebIndent", (int)value.Value );
			}
		}

		/// <summary>
		/// Gets or sets the maximum height of the ExpolorerBarGroups.
		/// </summary>
		[
		DefaultValue(typeof(Unit), "0"), 
		LocalizedDescription("LD_WEB_P_MaxGroupHeight"),
		LocalizedCategory("LC_Appearance")
		]
		public Unit MaxGroupHeight 
		{
			get
			{
                // Same int storage as ItemIndent; the unit type is lost.
                return (Unit)RunBot.GetValue(5, MaxGroupHeightDefault);
			}
			set 
			{
                RunBot.SetValue(5, (int)value.Value);
			}
		}

		/// <summary>
		/// Gets or sets the height of the contents of the ExplorerBarGroups when using AnyExpandable GroupExpandBehaviors.
		/// </summary>
		[
		DefaultValue(typeof(Unit), "0"), 
		LocalizedDescription("LD_WEB_P_GroupContentsHeight"),
		LocalizedCategory("LC_Appearance")
		,PersistenceMode( PersistenceMode.Attribute)
		]
		public Unit GroupContentsHeight
		{
			// Uses the field directly. The constructor always creates the tree, so it is non-null
			// after construction.
			get { return this._tree.NodeContentsHeight; }
			set { this._tree.NodeContentsHeight = value; }
		}
		#endregion

		#region Html Properties

		/// <summary>
		/// Gets a reference to the ExplorerBarClientEvents object that contains client-side event handlers.
		/// </summary>
		[
		LocalizedDescription("LD_WEB_P_ClientEvents"), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
		TypeConverter(typeof(ExpandableObjectConverter)),
		PersistenceMode(PersistenceMode.InnerProperty),
		LocalizedCategory("LC_Behavior")
		]
		public virtual ExplorerBarClientEvents ClientEvents
		{
			get
			{
				return (ExplorerBarClientEvents)GetClientEventsObject();
			}
		}
		/// <summary>Internal use only.
		/// Creates a collection object used to store ClientEvents.
		/// </summary>
		/// <returns></returns>
		protected override Infragistics.Web.UI.Framework.ClientEventsBase CreateClientEvents()
		{
			// Tracks view state from the start if the control is already tracking, so client
			// events set late still persist.
			return new ExplorerBarClientEvents(this, this.IsTrackingViewState);
		}
		/// <summary>Internal use only.
		/// Determines when to serialize the ClientEvents collection.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeClientEvents()
		{
			// Keeps empty client-event markup out of the designer output.
			return !this.ClientEvents.IsEmpty;
		}

		#endregion //Html Properties

		#region Images Properties

		/// <summary>
		/// Gets or sets a value indicating whether expansion images are displayed for each root ExplorerBarGroup.
		/// </summary>
		[
		DefaultValue(true), 
		LocalizedDescription("LD_WEB_P_EnableExpandImages"), 
		LocalizedCategory("LC_Behavior"), 
		Browsable(true)
		]
		public bool EnableExpandButtons
		{
			get
			{
				return RunBot.GetValue(4, true);
			}
			set
			{
				RunBot.SetValue(4, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the properties of the unexpanded icon for root ExplorerBarGroups.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
		TypeConverter(typeof(ExpandableObjectConverter)), 
		LocalizedDescription("LD_WEB_P_ExpandButton"),
		LocalizedCategory("LC_Appearance"),
		PersistenceMode(PersistenceMode.InnerProperty)
		]
		public ExplorerBarExpandButton ExpandButton
		{
			get
			{
				// Created lazily with default images. An ImageUrl set later takes precedence in
				// GetResolvedNormalImageUrl.
				if (this._expandButton == null) {
					this._expandButton = new ExplorerBarExpandButton(RunBot, string.Empty, SR.GetString("LS_WEB_EXPB_DefaultImageAlt"));
                    _expandButton.SetupDefaultImages(WebExplorerBar._expandImageNormalDefault, WebExplorerBar._expandImageHoverDefault, string.Empty);
				}
				return this._expandButton;
			}
		}
				
		/// <summary>
		/// Gets or set the properties of the expanded icon for root ExplorerBarGroups.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
		TypeConverter(typeof(ExpandableObjectConverter)),
		LocalizedDescription("LD_WEB_P_CollapseButton"),
		LocalizedCategory("LC_Appearance"),
		PersistenceMode(PersistenceMode.InnerProperty)
		]
		public ExplorerBarCollapseButton CollapseButton
		{
			get
			{
				if (this._collapseButton == null) {
					this._collapseButton = new ExplorerBarCollapseButton(RunBot, string.Empty, SR.GetString("LS_WEB_CLPSB_DefaultImageAlt"));
                    _collapseButton.SetupDefaultImages(WebExplorerBar._collapseImageNormalDefault, WebExplorerBar._collapseImageHoverDefault, string.Empty);
				}
				return this._collapseButton;
			}
		}

		#endregion //Images Properties
		
		#region Internal

		/// <summary>
		/// Single-branch expansion is limited to level 0, the groups. Level -1 turns the limit off
		/// for the other behaviors.
		/// </summary>
		internal void SetupSingleBranchExpand()
		{
			this.InternalTree.EnableSingleBranchExpand = this.GroupExpandBehavior == GroupExpandBehavior.SingleExpanded;
			this.InternalTree.SingleBranchExpandLevel = this.GroupExpandBehavior == GroupExpandBehavior.SingleExpanded ? 0 : -1;
		}


		private void InternalTree_DataBound(object sender, EventArgs e)
		{
			// Marks the control as bound before raising DataBound, so handlers see the bound
			// state.
			MarkAsDataBound();
			this.OnDataBound(e);
		}

		private void InternalTree_DataBinding(object sender, EventArgs e)
		{
			this.OnDataBinding(e);
		}

		private void InternalTree_NodeBound(object sender, DataTreeNodeEventArgs e)
		{
			// Level 0 nodes become groups and deeper nodes become items. The parent wrapper must
			// already exist, so binding has to visit parents before children.
			if (e.Node.Level < 1)
			{
				var group = new ExplorerBarGroup(e.Node);
				this.Groups.AddOnNodeBound(group);

				// TFS90123 - Need to check that the TemplateId is also empty before setting the Template property of the DataTreeNode
				if (e.Node.TemplateId == String.Empty && this.ItemTemplate == null)
				{
					e.Node.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(this.BuildHeaderTemplate));
				}
				
				this.OnGroupBound(new ExplorerBarGroupEventArgs(group));				
			}
			else
			{
				var item = new ExplorerBarItem(e.Node);

				// Relies on the parent node having been bound and wrapped before this node; the
				// lookup is by the parent's full address.
				ExplorerBarItemBase parentItem = this.Groups.FindItemByAddress(e.Node.ParentNode.FullAddress);

				// Children are added through the parent's own collection so the wrapper hierarchy
				// matches the node hierarchy.
				parentItem.Items.AddOnNodeBound(item);
				
				// KBA 22550 - Need to check that the TemplateId is also empty before setting the Template property of the DataTreeNode
				if (e.Node.TemplateId == String.Empty && this.ItemTemplate == null) 
				{
					e.Node.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(this.BuildInnerItemTemplate));
				}
				this.OnItemBound(new ExplorerBarItemEventArgs(item));				
			}
		}

		private void InternalTree_SelectionChanged(object sender, DataTreeSelectionEventArgs e)
		{
			// Only the first node of each selection is reported; a missing selection gives a null
			// item.
			var oldItem = (e.OldSelectedNodes != null && e.OldSelectedNodes.Count > 0) ? 
				this.Groups.FindItemByAddress(e.OldSelectedNodes[0].FullAddress) : null;
			var selectedItem = (e.NewSelectedNodes != null && e.NewSelectedNodes.Count > 0) ? 
				this.Groups.FindItemByAddress(e.NewSelectedNodes[0].FullAddress) : null;

			// The type comes from the new selection, or from the old one when selection was
			// cleared, or is -1 when there is neither. For example, deselecting a level-2 item
			// gives level 2 and ExplorerBarItem.
			int level = (e.NewSelectedNodes != null && e.NewSelectedNodes.Count > 0) ? e.NewSelectedNodes[0].Level : ((e.OldSelectedNodes != null && e.OldSelectedNodes.Count > 0) ? e.OldSelectedNodes[0].Level : -1);

			this.OnItemSelected(new ExplorerBarItemSelectedEventArgs(oldItem, selectedItem, GetItemType(level)));
		}

		private void InternalTree_NodeClick(object sender, DataTreeNodeClickEventArgs e)
		{			
			var item = this.Groups.FindItemByAddress(e.Node.FullAddress);
			this.OnItemClick(new ExplorerBarItemClickEventArgs(item, GetItemType(e.Node.Level)));
		}

		/// <summary>
		/// Level 0 is a group, 1 and above an item, and a negative level is Unknown.
		/// </summary>
		internal ExplorerBarItemType GetItemType(int level)
		{
			if (level < 0)
				return ExplorerBarItemType.Unknown;
			if (level >= 1)
				return ExplorerBarItemType.ExplorerBarItem;
			else
				return ExplorerBarItemType.ExplorerBarGroup;
		}

		#endregion //Internal
		
		#region Private

		[
		PersistenceMode(PersistenceMode.InnerProperty), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		Browsable(false), 
		TypeConverter(typeof(ExpandableObjectConverter))
		]
		internal WebDataTree InternalTree 
		{
			get 
			{
				// Lazily created so properties forwarded to the tree work during construction and
				// markup parsing.
				if (this._tree == null) 
                    CreateTree();
                
				return this._tree;
			}
		}

		private void CreateTree()
		{
            if (this._tree == null)
            {
                this._tree = new WebDataTree();
                // The tree's ID is derived from this control's ID. An ID set after the tree exists
                // is not propagated here.
                this._tree.ID = this.ID + "tree";

                // Width and Height are forwarded to the tree, and _tree is already assigned at
                // this point, so these lines read from and write to the tree itself without
                // recursion.
                this._tree.Width = this.Width;
                this._tree.Height = this.Height;

                // The tree is stripped of connector lines, its own expand images and indentation,
                // because headers and indents come from this control's templates.
                this._tree.EnableConnectorLines = false;
                this._tree.EnableExpandImages = false;
                this._tree.EnableExpandOnClick = true;
                this._tree.SelectionType = NodeSelectionTypes.Single;

                // Depth 0 means groups start collapsed unless GroupExpandBehavior expands them in
                // OnPreRender.
                this._tree.InitialExpandDepth = 0;
                // Matches the AnimationDuration default of 500 ms declared on this control.
                this._tree.AnimationDuration = 500;
                this._tree.EnableHotTracking = true;
                this._tree.AnimationEquationType = AnimationEquationTypes.EaseInOut;
                this._tree.NodeIndent = 0;
                // EnableSelection reads back the tree just set to Single, so this keeps selection
                // enabled on a new tree.
                this._tree.SelectionType = EnableSelection ? NodeSelectionTypes.Single : NodeSelectionTypes.None;
                
                // Hides horizontal overflow so wide or indented items do not add a horizontal
                // scrollbar.
                this._tree.Style.Add(HtmlTextWriterStyle.OverflowX, "hidden");
                this._tree.EnableRenderingTemplatesInTables = false;
            }
        }

		/// <summary>
		/// Maps every tree node style slot to the explorer bar role classes from the current skin.
		/// It overwrites any classes set directly on the tree's NodeSettings.
		/// </summary>
		internal void SetupItemStyles()
		{
			this.InternalTree.NodeSettings.ActiveCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.ItemActive);
			this.InternalTree.NodeSettings.SelectedCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.ItemSelected);
			this.InternalTree.NodeSettings.DisabledCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.ItemDisabled);
			this.InternalTree.NodeSettings.HoverCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.ItemHover);
			this.InternalTree.NodeSettings.CssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.Item);
			this.InternalTree.NodeSettings.GroupCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.GroupContents);
			this.InternalTree.NodeSettings.HolderCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.Holder);
			this.InternalTree.NodeSettings.NodeParentCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.NodeParent);
			this.InternalTree.CssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.Control);
		}

		#endregion //Private

		#region Groups

		/// <summary>
		/// Gets the collection of ExplorerBarGroups of the control.
		/// </summary>
		[
		TypeConverter(typeof(ExpandableObjectConverter)),
		PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor("Infragistics.Web.UI.Design.HierarchicalCollectionTypeEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
		LocalizedDescription("LD_WEB_P_Groups"),
		LocalizedCategory("LC_Behavior")
		]
		public ExplorerBarGroupCollection Groups
		{
			get
			{
				if (this._groups == null)
					this._groups = new ExplorerBarGroupCollection(this);

				return this._groups;
			}
		}

		#endregion //Groups

		#region Overridden properties
		/// <summary>
		/// Gets the logic of a control within the Explorer Bar.
		/// </summary>
		/// <returns>An instance of the derived WebExplorerBarBot class.</returns>
		protected override RunBot CreateRunBot()
		{
			return new ExplorerBarBot(this);
		}

		/// <summary>
		/// Gets the rendering logic of Explorer Bar.
		/// </summary>
		/// <returns>An instance of the derived ExplorerBarRenderer class.</returns>
		protected override RendererBase CreateRenderer()
		{
			return new ExplorerBarRenderer();
		}

		#endregion //Overridden properties

		#region CSS utils methods

		/// <summary>
		/// Membership is tested by substring, so a class whose name contains addClass counts as
		/// present and is not added.
		/// </summary>
		private void AddCssClass(ref string cssClass, string addClass, string format)
		{
			if (!cssClass.Contains(addClass))
				cssClass += string.Format(format, addClass);
		}

		private void RemoveCssClass(ref string cssClass, string removeClass, string format)
		{
			if (cssClass.Contains(removeClass))
				cssClass = cssClass.Replace(string.Format(format, removeClass), string.Empty);
		}

		/// <summary>
		/// Does nothing unless both classes are non-empty, so an empty opposite class never removes
		/// everything.
		/// </summary>
		private void ApplyCssClass(ref string cssClass, string appliedCssClass, string oppositeCssClass, string format)
		{
			if (string.IsNullOrEmpty(appliedCssClass) || string.IsNullOrEmpty(oppositeCssClass))
				return;

			AddCssClass(ref cssClass, appliedCssClass, format);
			RemoveCssClass(ref cssClass, oppositeCssClass, format);
		}

        /// <summary>
        /// Builds the class list for the header div in the template, merging node-level classes
        /// with the tree defaults and the node's enabled and selected state. It returns empty for a
        /// node not attached to a tree.
        /// </summary>
        private string ResolveCssClass(DataTreeNode node)
        {
			string cssClass = node.CssClass;
			if (node.DataTree == null)
				return string.Empty;
			

			// A node without its own class uses the tree default. The Contains check then passes
			// on the string itself, so nothing is appended.
			if (string.IsNullOrEmpty(cssClass))
			{
				cssClass = node.DataTree.NodeSettings.CssClass;
				AddCssClass(ref  cssClass, cssClass, " {0}");
			}

			string disabledCssClass = node.DisabledCssClass;
			if (string.IsNullOrEmpty(disabledCssClass))
			{
				disabledCssClass = node.DataTree.NodeSettings.DisabledCssClass;
			}

			if (node.Enabled)
			{
				this.RemoveCssClass(ref  cssClass, disabledCssClass, " {0}");
			}
			else
			{
				AddCssClass(ref  cssClass, disabledCssClass, " {0}");
			}


			string selectedCssClass = node.SelectedCssClass;
			if (string.IsNullOrEmpty(selectedCssClass))
			{
				selectedCssClass = node.DataTree.NodeSettings.SelectedCssClass;
			}
			if (node.Selected)
			{
				AddCssClass(ref  cssClass, selectedCssClass, " {0}");
			}
			else
			{
				RemoveCssClass(ref  cssClass, selectedCssClass, " {0}");
			}

            // The parent class marks items that have or may load children. Groups, at level 0, are
            // excluded because they are always parents.
            if (node.HasChildren || node.IsEmptyParent)
            {
                if (node.Level > 0)
                {
					AddCssClass(ref cssClass, node.DataTree.NodeSettings.NodeParentCssClass, " {0}");
                }
			}

			return cssClass;
		}

		/// <summary>
		/// Gives level-0 nodes the group role classes. A slot is only overwritten when it is empty
		/// or already holds the group class, so user-set classes survive.
		/// </summary>
		private void InitCssStyles(DataTreeNode node)
		{
			if (string.IsNullOrEmpty(node.SelectedCssClass) || node.SelectedCssClass.Contains(ExplorerBarRoles.GroupSelected.ToString()))
			{
                if (node.Level < 1)
				    node.SelectedCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.GroupSelected);
			}

			if (string.IsNullOrEmpty(node.ActiveCssClass) || node.ActiveCssClass.Contains(ExplorerBarRoles.GroupActive.ToString()))
			{
                if (node.Level < 1)
                    node.ActiveCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.GroupActive);
			}

			if (string.IsNullOrEmpty(node.HoverCssClass) || node.HoverCssClass.Contains(ExplorerBarRoles.GroupHover.ToString()))
			{
                if (node.Level < 1)
                    node.HoverCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.GroupHover);
			}

			if (string.IsNullOrEmpty(node.CssClass) || node.CssClass.Contains(ExplorerBarRoles.Group.ToString()))
			{
                if (node.Level < 1)
				    node.CssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.Group);
			}

			if (string.IsNullOrEmpty(node.DisabledCssClass) || node.DisabledCssClass.Contains(ExplorerBarRoles.GroupDisabled.ToString()))
			{
                if (node.Level < 1)
				    node.DisabledCssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.GroupDisabled);
			}
		}
		#endregion //CSS Utils methods

		#region BuildTemplate (s) methods
		/// <summary>
		/// Header template for groups. It runs per node during template instantiation; the text,
		/// icon and link values are filled at DataBinding time from the node.
		/// </summary>
		private void BuildHeaderTemplate(Control container)
		{
			var templateContainer = container as TemplateContainer;
			if (templateContainer == null)
				return;

			// The container's item is always a DataTreeNode here, since this template is only
			// assigned to tree nodes.
			var node = (DataTreeNode)templateContainer.Item;

			this.InitCssStyles(node);

            // The header div has the fixed ID "hdr"; the item template uses the same ID, each
            // inside its own container.
            HyperLink hLink = null;

			var hdrCell = new IGDiv();
            hdrCell.ID = "hdr";
            hdrCell.Attributes["class"] = this.ResolveCssClass(node);
			var innerText = new Label { ControlStyle = { CssClass = StyleBot.GetStyleClassString( ExplorerBarRoles.GroupText ) } };
			innerText.DataBinding += delegate(object sender, EventArgs args)
			{
				innerText.Text = node.Text;
                innerText.ToolTip = node.ToolTip;
            };

            IGImage icon = null;
			if (!String.IsNullOrEmpty(node.ImageUrl))
			{
				icon = new IGImage();
				icon.Style.Add("float", "left");
				icon.Style.Add("border-width", "0px");
				icon.DataBinding += delegate(object sender, EventArgs args)
				{
					icon.ImageUrl = StyleBot.ResolveImageUrl(node.ImageUrl);
					icon.ToolTip = node.ImageToolTip;
					icon.AlternateText = node.ImageAltText;
				};
			}

            IGImage img = null;
			if (this.EnableExpandButtons == true)
			{
				// AllExpanded groups always show the collapse button, whatever the node's own
				// Expanded state.
				img = new IGImage(!(node.Expanded || this.GroupExpandBehavior == GroupExpandBehavior.AllExpanded));
				if (node.Expanded || this.GroupExpandBehavior == GroupExpandBehavior.AllExpanded)
				{
					img.AlternateText = this.CollapseButton.AltText;
					img.ToolTip = this.CollapseButton.ToolTip;
					img.ImageUrl = this.GetResolvedNormalImageUrl(this.CollapseButton);
				}
				else
				{
					img.AlternateText = this.ExpandButton.AltText;
					img.ToolTip = this.ExpandButton.ToolTip;
					img.ImageUrl = this.GetResolvedNormalImageUrl(this.ExpandButton);
				}

				img.CssClass = StyleBot.GetStyleClassString( ExplorerBarRoles.ExpandImage );
			}

            hLink = new HyperLink();
            hLink.CssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.GroupHyperLink);
            hLink.DataBinding += delegate(object sender, EventArgs args)
            {
                // An empty NavigateUrl becomes a no-op script link so the anchor stays focusable
                // and clickable without navigating.
                hLink.NavigateUrl = String.IsNullOrEmpty(node.NavigateUrl) ? "javascript:void(0)" : node.NavigateUrl;
                hLink.Target = node.Target;
            };

			if (icon != null)
			{
				icon.CssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.Image);
				hLink.Controls.Add(icon);
			}
			hLink.Controls.Add(innerText);

			if (img != null)
			{
				// The button is shown only for groups that have children or are marked as empty
				// parents that load later.
				if (node.Nodes.Count > 0 || node.IsEmptyParent)
					hdrCell.Controls.Add(img);
			}
			// The button is added before the link so it comes first in the header markup.
			hdrCell.Controls.Add(hLink);

			container.Controls.Add(hdrCell);
		}

		/// <summary>
		/// Template for items at level 1 and deeper. Unlike the header, it does not call
		/// InitCssStyles and puts the icon outside the link.
		/// </summary>
		private void BuildInnerItemTemplate(Control container)
		{
			var templateContainer = container as TemplateContainer;
            if ( templateContainer == null ) return;

            var node = (DataTreeNode) templateContainer.Item;

            var hdrCell = new IGDiv();
            hdrCell.ID = "hdr";
            hdrCell.Attributes["class"] = this.ResolveCssClass( node );

            if ( this.ItemIndent.Value > 0 )
            {
                // The indent grows with depth plus one base step. For example, ItemIndent 10 at
                // level 1 gives 20px and at level 2 gives 30px.
                int indentPixels = (int) ItemIndent.Value + (int) ItemIndent.Value * node.Level;
                hdrCell.Style.Add( HtmlTextWriterStyle.PaddingLeft, string.Format( "{0}px", indentPixels ) );
            }

			var innerText = new Label { CssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.ItemText) };
			innerText.DataBinding += delegate(object sender, EventArgs args)
				{
					innerText.Text = node.Text;
					innerText.ToolTip = node.ToolTip;
				};

			IGImage icon = null;
			if (!String.IsNullOrEmpty( node.ImageUrl))
			{
				icon = new IGImage();
				icon.Style.Add("float", "left");
				icon.Style.Add("border-width", "0px");
				icon.DataBinding += delegate(object sender, EventArgs args)
				{
					icon.ImageUrl = StyleBot.ResolveImageUrl(node.ImageUrl);
					icon.ToolTip = node.ImageToolTip;
					icon.AlternateText = node.ImageAltText;
				};
			}

            var hLink = new HyperLink();
            hLink.CssClass = StyleBot.GetStyleClassString(ExplorerBarRoles.ItemHyperLink);
			hLink.DataBinding += delegate(object sender, EventArgs args)
			                     	{
										// Target is set only together with a real NavigateUrl; the
										// script fallback never gets a Target.
										if (!String.IsNullOrEmpty(node.NavigateUrl))
                                        {
			                     	        hLink.NavigateUrl = node.NavigateUrl;
			                     	        hLink.Target = node.Target;
			                     	    }
										else
										{
			                     	        hLink.NavigateUrl = "javascript:void(0)";
										}
			                     	};

			if (icon != null)
			{
				icon.CssClass = StyleBot.GetStyleClassString( ExplorerBarRoles.Image);
				hdrCell.Controls.Add(icon);
			}
			hLink.Controls.Add(innerText);
			hdrCell.Controls.Add(hLink);

            container.Controls.Add( hdrCell );
        }

        #endregion //BuildTemplate (s) methods

        #region Templates

        /// <summary>
        /// Gets a collection of templates representing the available templates as defined by the Predefined Areas editor.
        /// </summary>
        [
        LocalizedDescription("LD_P_Templates"), 
        Browsable(false), 
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public ItemTemplateCollection Templates
        {
            get
            {
                // Templates live on the tree so named TemplateIds resolve there.
                return this._tree.Templates;
            }
        }

        /// <summary>
        /// Returns the ItemTemplate associated with the template ID.
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        public ItemTemplate FindTemplateById(string templateId)
        {
            // Linear search returning the first match by exact ID, or null when none matches.
            foreach (ItemTemplate template in this.Templates)
            {
                if (template.TemplateID == templateId)
                    return template;
            }

            return null;
        }

        /// <summary>
        /// Gets or sets the ItemTemplate for the child ExplorerBarItems.
        /// </summary>
        [
        TemplateContainer(typeof(TemplateContainer)), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
        Bindable(false), PersistenceMode(PersistenceMode.InnerProperty), 
        Browsable(false)
        ]
        public virtual ITemplate ItemTemplate
        {
            get
            {
                // Setting this disables the built-in header and item templates for nodes assigned
                // afterwards; see InitializeGroups.
                return this._tree.ItemTemplate;
            }
            set 
            {
                this._tree.ItemTemplate = value;
            }
        }

        #endregion //Templates

        #region ControlState

        /// <summary>
        /// Gets the last loaded control state.
        /// </summary>
        protected internal object ControlState
        {
            get
            {
                return this._controlState;
            }
        }

        /// <summary>
        /// Restores the control state from a Pair object.
        /// </summary>
        /// <param name="savedState"></param>
        protected override void LoadControlState(object savedState)
        {
            // The raw state is kept as given, for derived controls to read through ControlState.
            this._controlState = savedState;
            Pair controlState = (Pair)this._controlState;

            if (controlState != null)
            {
                // Only restore the value when the height was set since we don't want to change the current value if we don't know
                // that it was serialized.
                if (!((Unit)controlState.First).IsEmpty)
                    this.GroupContentsHeight = (Unit)controlState.First;

                var listPairSerializedData = (List<Pair>)controlState.Second;
                // Groups are matched by full address, so state for a group that no longer exists
                // is silently dropped.
                foreach (Pair pair in listPairSerializedData)
                {
                    var group = (ExplorerBarGroup)this.Groups.FindItemByAddress((string)pair.First);
                    if (group != null)
                        group.GroupContentsHeight = (Unit)pair.Second;
                }
            }
        }


        /// <summary>
        /// Saves the control state data as a Pair object containing the group contents height and the serialized data for each group.
        /// </summary>
        /// <returns></returns>
        protected override object SaveControlState()
        {
            // Pair.First: GroupContentsHeight
            // Pair.Second: List of address and contents height pairs for the groups that have a contents height set
            var controlState = new Pair(this.GroupContentsHeight, new List<Pair>());

            // Only groups with an explicit contents height are saved, keeping the state small.
            foreach (ExplorerBarGroup grp in this.Groups)
            {
                if (!grp.GroupContentsHeight.IsEmpty)
                    ((List<Pair>)controlState.Second).Add(new Pair(grp.FullAddress, grp.GroupContentsHeight));
            }

            return controlState;
        }

        #endregion //ControlState

        #region DataBinding

        /// <summary>
		/// Gets the normal image set defined on the control or the dual settings.
		/// </summary>
		/// <param name="button"></param>
		/// <returns></returns>
        internal string GetResolvedNormalImageUrl(Infragistics.Web.UI.Framework.ImageButton button)
		{
			// Order of precedence: an explicit ImageUrl on the button, then the default file name,
			// resolved through the skin when a StyleBot exists and returned bare otherwise.
			if (!String.IsNullOrEmpty(button.ImageUrl))
				return StyleBot.ResolveImageUrl(button.ImageUrl);

			if (this.StyleBot == null)
			{
				if (button is ExplorerBarExpandButton)
					return WebExplorerBar._expandImageNormalDefault;
                else if (button is ExplorerBarCollapseButton)
                    return WebExplorerBar._collapseImageNormalDefault;

				Trace.Assert(false, "Unknown image button.");
				return string.Empty;
			}

			if (button is ExplorerBarExpandButton)
				return StyleBot.ResolveImageUrl(WebExplorerBar._expandImageNormalDefault);
            
            else if (button is ExplorerBarCollapseButton)
                return StyleBot.ResolveImageUrl(WebExplorerBar._collapseImageNormalDefault);

			Trace.Assert(false, "Unknown image button.");
			return string.Empty;
		}

		/// <summary>
		/// Gets the hover state image set defined on node, pager button, or control; or the dual setting.
		/// </summary>		
        internal string GetResolvedHoverImageUrl(Infragistics.Web.UI.Framework.ImageButton button)
		{
			// Same precedence as GetResolvedNormalImageUrl, using the hover image slots.
			if (!String.IsNullOrEmpty(button.HoverImageUrl))
				return StyleBot.ResolveImageUrl(button.HoverImageUrl);

			if (this.StyleBot == null)
			{
				if (button is ExplorerBarExpandButton)
					return WebExplorerBar._expandImageHoverDefault;
                
                else if (button is ExplorerBarCollapseButton)
                    return WebExplorerBar._collapseImageHoverDefault;

				Trace.Assert(false, "Unknown image button.");
				return string.Empty;
			}
            
			if (button is ExplorerBarExpandButton)
				return StyleBot.ResolveImageUrl(WebExplorerBar._expandImageHoverDefault);
            
            else if (button is ExplorerBarCollapseButton)
                return StyleBot.ResolveImageUrl(WebExplorerBar._collapseImageHoverDefault);

			Trace.Assert(false, "Unknown image button.");
			return string.Empty;
		}
				#endregion //DataBinding
			
		#region DataBindings

        /// <summary>
        /// Gets the instance of the DataTreeBindingManager initialized for the control.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected internal DataTreeBindingManager DataBindingManager
		{
			get 
			{
				return InternalTree.DataBindingManager;
			}
		}

        /// <summary>
        /// Override of DataBind()
        /// </summary>
		public override void DataBind()
		{
			var ds = GetDataSource();
			if (ds == null)
			{
				// With no data source there is nothing to bind, so the pending-bind flag is
				// cleared to stop another automatic bind.
				this.RequiresDataBinding = false;
				return;
			}

            // No Datatree Bindings
            if (this.DataBindings == null) 
				return;
			
			// NodeBound adds a wrapper for every node it binds, so the old groups must be removed
			// first or they would be duplicated.
			this.Groups.Clear();
			this.RequiresDataBinding = false;
			this.InternalTree.DataBind();
		}

        
        #endregion //DataBindings

        #region Events

        /// <summary>
        /// Event raised when ExplorerBarItem has been clicked.
        /// </summary>
		[LocalizedDescription("LD_WEB_E_ItemClick"), LocalizedCategory("LC_Data")]
		public event ExplorerBarItemClickEventHandler ItemClick
		{
			add
			{
				Events.AddHandler(ItemClickID, value);
			}
			remove
			{
				Events.RemoveHandler(ItemClickID, value);
			}
		}

		/// <summary>
		/// Raises the ItemClick event of ExplorerBar.
		/// </summary>
		/// <param name="e"></param>
		protected internal virtual void OnItemClick(ExplorerBarItemClickEventArgs e)
		{
			// Handlers are stored in the shared Events list under string keys; each event must use
			// its own key.
			var handler = (ExplorerBarItemClickEventHandler)Events[ItemClickID];

			if (handler != null)
				handler(this, e);
		}
		
		/// <summary>
		/// Event raised when a ExplorerBarItem has been selected.
		/// </summary>
		[LocalizedDescription("LD_WEB_E_ItemSelected"), LocalizedCategory("LC_Data")]
		public event ExplorerBarItemSelectedEventHandler ItemSelected
		{
			add
			{
				this.Events.AddHandler(ItemSelectedID, value);
			}
			remove
			{
				this.Events.RemoveHandler(ItemSelectedID, value);
			}
		}
		/// <summary>
		/// Raises the ItemSelected event of the ExplorerBar.
		/// </summary>
		/// <param name="e"></param>
		protected internal virtual void OnItemSelected(ExplorerBarItemSelectedEventArgs e)
		{
			var handler = (ExplorerBarItemSelectedEventHandler)Events[ItemSelectedID];

			if (handler != null)
				handler(this, e);
		}
		
		/// <summary>
		/// Event raised when a ExplorerBarGroup is bound to the control.
		/// </summary>
		[LocalizedDescription("LD_WEB_E_GroupBound"), LocalizedCategory("LC_Data")]
		public event ExplorerBarGroupEventHandler GroupBound
		{
			add
			{
				Events.AddHandler(GroupBoundID, value);
			}
			remove
			{
				Events.RemoveHandler(GroupBoundID, value);
			}
		}
		
		/// <summary>
		/// Raises the GroupBound event of the ExplorerBar. 
		/// </summary>
		/// <param name="e"></param>
		protected internal virtual void OnGroupBound(ExplorerBarGroupEventArgs e)
		{
			var handler = (ExplorerBarGroupEventHandler)Events[GroupBoundID];

			if (handler != null)
				handler(this, e);
		}
		
		/// <summary>
		/// Event raised when a ExplorerBarItem is bound to the control.
		/// </summary>
		[LocalizedDescription("LD_WEB_E_ItemBound"), LocalizedCategory("LC_Data")]
		public event ExplorerBarItemEventHandler ItemBound
		{
			add
			{
				this.Events.AddHandler(ItemBoundID, value);
			}
			remove
			{
				this.Events.RemoveHandler(ItemBoundID, value);
			}
		}

        /// <summary>
        /// Raises the ItemBound event of the ExplorerBar.
        /// </summary>
        /// <param name="e"></param>
		protected internal virtual void OnItemBound(ExplorerBarItemEventArgs e)
		{
			var handler = (ExplorerBarItemEventHandler)Events[ItemBoundID];

			if (handler != null)
				handler(this, e);
		}
		
		#endregion //Events

		#region Post back

		/// <summary>
		/// Gets a reference to the ExplorerBarAutoPostBackFlags object that contains the AutoPostback settings.
		/// </summary>
		[
		LocalizedDescription("LD_EB_P_AutoPostBackFlags"), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
		TypeConverter(typeof(ExpandableObjectConverter)), 
		PersistenceMode(PersistenceMode.InnerProperty),
		LocalizedCategory("LC_Behavior")
		]
		public ExplorerBarAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				// If the auto-postback flags are not yet serialized, then 
				// set the default value
				if (this._autoPostBackFlags == null)
				{
					// The flags are copied to the tree only when created and when replaced; the
					// tree's NodeClick and SelectionChanged postbacks follow ItemClick and
					// ItemSelected.
					this._autoPostBackFlags = new ExplorerBarAutoPostBackFlags(this.IsTrackingViewState);
					this.InternalTree.AutoPostBackFlags.NodeClick = this._autoPostBackFlags.ItemClick;
					this.InternalTree.AutoPostBackFlags.SelectionChanged = this._autoPostBackFlags.ItemSelected;
				}
				
				return this._autoPostBackFlags;
			}
			set
			{
				this._autoPostBackFlags = value;
				this.InternalTree.AutoPostBackFlags.NodeClick = this._autoPostBackFlags.ItemClick;
				this.InternalTree.AutoPostBackFlags.SelectionChanged = this._autoPostBackFlags.ItemSelected;
			}
		}

		#endregion Post back
		
		#region DataSource

		/// <summary>
		/// Gets or sets the object to provide databinding functionality to a bound control.
		/// </summary>
		public override object DataSource
		{
			get
			{
				// The data source is held by the tree, which performs the binding; this control
				// only wraps the result.
				return InternalTree.DataSource;
			}
			set
			{
				InternalTree.DataSource = value;
			}
		}

		/// <summary>
		/// Gets or sets the id of the bound control from which to retrieve data.
		/// </summary>
		[
		DefaultValue(""), 
		Browsable(true),
		LocalizedDescription("LD_WEB_P_DataSourceID"),
		LocalizedCategory("LC_Data")
		]
		public override string DataSourceID
		{
			get
			{
				return this.InternalTree.DataSourceID;
			}
			set
			{
				this.InternalTree.DataSourceID = value;
			}
		}

		/// <summary>
		/// The reference to the hierarchical data bindings of the Explorer Bar control.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
		PersistenceMode(PersistenceMode.InnerProperty), 
		Browsable(false), 
		LocalizedDescription("LD_WEB_P_DataBindings"),
		LocalizedCategory("LC_Data")
		]
		public override Infragistics.Web.UI.Framework.Data.DataBindingCollection DataBindings
		{
			get
			{
				if (this._bindings == null)
					this._bindings = new ExplorerBarDataBindingCollection(this);

				return this._bindings;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating the depth of ExplorerBarItems to bind initially.
		/// </summary>
		[
		DefaultValue(-1), 
		LocalizedDescription("LD_WEB_P_InitialDataBindDepth"),
		LocalizedCategory("LC_Data")
		]
		public int InitialDataBindDepth
		{
			get
			{
				// Forwarded to the tree; -1 is the default.
				return InternalTree.InitialDataBindDepth;
			}
			set
			{
				InternalTree.InitialDataBindDepth = value;
			}
		}

		#endregion //DataSource
		#region Overriden Properties
		
		/// <summary>
		/// Gets or sets the width of the ExplorerBar.
		/// </summary>
		public override Unit Width
		{
			get
			{
				return InternalTree.Width;
			}
			set
			{
				InternalTree.Width = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the height of the ExplorerBar.
		/// </summary>
		public override Unit Height
		{
			get
			{
				return InternalTree.Height;
			}
			set
			{
				InternalTree.Height = value;
			}
		}

		
		/// <summary>
		/// Gets or sets duration, in milliseconds, of the animated expand and collapse transitions.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), 
		DefaultValue(500), 
		LocalizedDescription("LD_WEB_P_AnimationDuration"),
		LocalizedCategory("LC_Appearance")
		]
		public int AnimationDuration
		{
			get
			{
				return InternalTree.AnimationDuration;
			}
			set
			{
				InternalTree.AnimationDuration = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating the function to use when expanding or collapsing child ExplorerBarItems. Animation must be enabled for this property to take effect.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), 
		DefaultValue(AnimationEquationTypes.EaseInOut), 
		LocalizedDescription("LD_WEB_P_AnimationEquationType"),
		LocalizedCategory("LC_Appearance")
		]
		public AnimationEquationTypes AnimationEquationType
		{
			get
			{
				return InternalTree.AnimationEquationType;
			}
			set
			{
				InternalTree.AnimationEquationType = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the ExplorerBar is disabled or not.
		/// </summary>
		public override bool Enabled
		{
			get
			{
				return InternalTree.Enabled;
			}
			set
			{
				InternalTree.Enabled = value;
			}
		}

		/// <summary>
		/// Gets or sets access key that allows you to quickly navigate to the ExplorerBar.
		/// </summary>
		public override string AccessKey
		{
			get
			{
				return InternalTree.AccessKey;
			}
			set
			{
				InternalTree.AccessKey = value;
			}
		}

		/// <summary>
		/// Gets or sets the foreground color of the ExplorerBar.
		/// </summary>
		public override System.Drawing.Color ForeColor 
		{
			get
			{
				return InternalTree.ForeColor;
			}
			set
			{
				InternalTree.ForeColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the background color of the ExplorerBar.
		/// </summary>
		public override System.Drawing.Color BackColor
		{
			get
			{
				return InternalTree.BackColor;
			}
			set
			{
				InternalTree.BackColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the border color of the ExplorerBar.
		/// </summary>
		public override System.Drawing.Color BorderColor
		{
			get
			{
				return InternalTree.BorderColor;
			}
			set
			{
				InternalTree.BorderColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the border style.
		/// </summary>
		public override System.Web.UI.WebControls.BorderStyle BorderStyle
		{
			get
			{
				return InternalTree.BorderStyle;
			}
			set
			{
				InternalTree.BorderStyle = value;
			}
		}
		/// <summary>
		/// Gets or sets the border width.
		/// </summary>
		public override Unit BorderWidth
		{
			get
			{
				return InternalTree.BorderWidth;
			}
			set
			{
				InternalTree.BorderWidth = value;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether the state is maintained in the page's view state. 
		/// If true the state is maintained; otherwise, false.
		/// </summary>
		public override bool EnableViewState
		{
			get
			{
				return base.EnableViewState;
			}
			set
			{
				// Set on both this control and the tree, because the group collection state is
				// saved by this control and node state by the tree.
				base.EnableViewState = value;
				InternalTree.EnableViewState = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the control is themable. 
		/// If true, the control is themable; otherwise, false.
		/// </summary>
		public override bool EnableTheming
		{
			get
			{
				return base.EnableTheming;
			}
			set
			{
				base.EnableTheming = value;
				InternalTree.EnableTheming = value;
			}
		}
		/// <summary>
		/// Gets or sets the tab index.
		/// </summary>
		public override short TabIndex
		{
			get
			{
				return InternalTree.TabIndex;
			}
			set
			{
				InternalTree.TabIndex = value;
			}
		}


		/// <summary>
		/// Gets or sets the skin settings.
		/// </summary>
		public override string SkinID 
		{
			get
			{
				return base.SkinID;
			}
			set
			{
				base.SkinID = value;
				InternalTree.SkinID = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating the text displayed when the mouse hovers over the ExplorerBar.
		/// </summary>
		public override string ToolTip
		{
			get
			{
				return InternalTree.ToolTip;
			}
			set
			{
				InternalTree.ToolTip = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the embedded JavaScript should be written to the browser.
		/// </summary>
		public override bool EnableEmbeddedJavaScript 
		{
			get
			{
				return base.EnableEmbeddedJavaScript;
			}
			set
			{
				base.EnableEmbeddedJavaScript = value;
				InternalTree.EnableEmbeddedJavaScript = value;
			}
		}

		/// <summary>
		/// Gets or sets the CSS class.
		/// </summary>
		public override string CssClass
		{
			get
			{
				return InternalTree.CssClass;
			}
			set
			{
				InternalTree.CssClass = value;
			}
		}

		/// <summary>
		/// Gets the control Font.
		/// </summary>
		public override FontInfo Font
		{
			get
			{
				return InternalTree.Font;
			}
		}
		#endregion //Overriden Properties
		#endregion
	}
	#endregion //WebExplorerBar
}
