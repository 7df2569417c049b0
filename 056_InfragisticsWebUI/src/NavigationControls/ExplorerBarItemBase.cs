/*
 * Wraps one node of the explorer bar's internal data tree so that groups and items can expose and
 * edit it. Nearly every public property reads and writes straight through to that node, so the
 * item holds little state of its own. Child items live in a lazily created collection that mirrors
 * each add and remove into the node's children. Across postbacks, the item stores its node's full
 * address and its children's state in its own state bag. When the item was built without a node,
 * the TreeNode getter later finds the node by that address in the owning control's tree, so
 * Control must be set before TreeNode is first read.
 */
using System;
using System.Web.UI;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;

namespace Infragistics.Web.UI.NavigationControls
{
    /// <summary>
    /// ParseChildren(true) with PersistChildren(false) makes inner markup elements such as Items
    /// and Template be parsed as properties rather than as child controls.
    /// </summary>
    [ParseChildren(true),
    PersistChildren(false)]
    public class ExplorerBarItemBase : IStateManager
    {
        /// <summary>
        /// The wrapped tree node that backs every pass-through property; it is resolved lazily by
        /// TreeNode when null.
        /// </summary>
        protected DataTreeNode _node;
        /// <summary>
        /// Full node address restored from view state; it is read only to find the node again while
        /// _node is null.
        /// </summary>
        private string _adr;
        /// <summary>
        /// Collection that currently holds this item; it is null until the item is added to one,
        /// and ParentItem, PreviousItem and NextItem read through it.
        /// </summary>
        private ExplorerBarItemBaseCollection _owner;
        private ExplorerBarItemCollection _items;
        /// <summary>
        /// Owning explorer bar; it is pushed down to child collections and supplies the tree that
        /// FindNodeByAddress searches.
        /// </summary>
        private WebExplorerBar _control;
        private StateBag _viewState;
        /// <summary>
        /// Set by TrackViewState so that a bag created later by the ViewState getter starts
        /// tracking at once.
        /// </summary>
        private bool _isTrackingViewState;


        /// <summary>
        /// Each public constructor starts from a fresh node that is not attached to any tree; the
        /// text and value overloads then write through that node.
        /// </summary>
        public ExplorerBarItemBase() 
            : this(new DataTreeNode()) 
        {
        }

        public ExplorerBarItemBase(string text)
            : this(new DataTreeNode())
        {
            this.Text = text;
        }

        public ExplorerBarItemBase(string text, string value)
            : this(text)
        {
            this.Value = value;
        }

        public ExplorerBarItemBase(string text, string value, string navigateUrl, string imageUrl)
            : this(text, value)
        {
            this.NavigateUrl = navigateUrl;
            this.ImageUrl = imageUrl;
        }

        /// <summary>
        /// Wraps an existing node as is, without copying it; a null node here leaves resolution to
        /// the address lookup in TreeNode.
        /// </summary>
        internal ExplorerBarItemBase(DataTreeNode node)
        {
            _node = node;
        }


		#region ALL PROPERTIES
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[TypeConverter( typeof( ExpandableObjectConverter ) )]
        public ExplorerBarItemCollection Items
        {
            get
            {
                // The collection is created on first read and given the current Control, so that
                // children added later can reach the same explorer bar.
                if (_items == null)
                {
                    _items = new ExplorerBarItemCollection(this);
                    _items.Control = this.Control;
                }
                return _items;
            }
        }

		[ LocalizedCategory( "LC_Behavior" )]
		[ LocalizedDescription( "LD_WEBI_P_NavigateUrl")]
		[ Editor( "Infragistics.Web.UI.Design.ExplorerBarUrlEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		[ DefaultValue( "" )]
		[ NotifyParentProperty( true )]
		public string NavigateUrl
		{
            get
            {
                // Like every property in this region, the value is stored only on the node and not
                // in this item's view state, so reading it forces TreeNode to resolve.
                return TreeNode.NavigateUrl;
            }
            set
            {
                TreeNode.NavigateUrl = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" )]
		[ LocalizedDescription( "LD_WEBI_P_ImageUrl")]
		[ Editor( "Infragistics.Web.UI.Design.ExplorerBarImageUrlEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		[ DefaultValue( "" )]
		[ NotifyParentProperty( true )]
        public string ImageUrl
        {
            get
            {
                return TreeNode.ImageUrl;
            }
            set
            {
                TreeNode.ImageUrl = value;
            }
        }

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_ToolTip" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
		public string ToolTip
		{
            get
            {
                return TreeNode.ToolTip;
            }
            set
            {
                TreeNode.ToolTip = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_ImageToolTip" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
		public string ImageToolTip
		{
            get
            {
                return TreeNode.ImageToolTip;
            }
            set
            {
                TreeNode.ImageToolTip = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEB_P_ImageAltText" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
		public string ImageAltText
		{
            get
            {
                return TreeNode.ImageAltText;
            }
            set
            {
                TreeNode.ImageAltText = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" )]
		[ LocalizedDescription( "LD_WEBI_P_Target")]
		[ DefaultValue( "" )]
		[ NotifyParentProperty(true)]
		public string Target
		{
            get
            {
                return TreeNode.Target;
            }
            set
            {
                TreeNode.Target = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_Text" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
		public string Text
		{
            get
            {
                return TreeNode.Text;
            }
            set
            {
                TreeNode.Text = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_Value" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
		public string Value
		{
            get
            {
                return TreeNode.Value;
            }
            set
            {
                TreeNode.Value = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_Selected" ) ]
		[ DefaultValue( false ) ]
		[NotifyParentProperty(true)]
		public bool Selected
		{
            get
            {
                return TreeNode.Selected;
            }
            set
            {
                TreeNode.Selected = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_Expanded" ) ]
		[ DefaultValue( false ) ]
		[NotifyParentProperty(true)]
		public bool Expanded
		{
            get
            {
                return TreeNode.Expanded;
            }
            set
            {
                TreeNode.Expanded = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_Enabled" ) ]
		[ DefaultValue( true ) ]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
            get
            {
                return TreeNode.Enabled;
            }
            set
            {
                TreeNode.Enabled = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_CssClass" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
        public string CssClass
        {
            get
            {
                return TreeNode.CssClass;
            }
            set
            {
                TreeNode.CssClass = value;
            }
        }

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_SelectedCssClass" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
        public string SelectedCssClass
        {
            get
            {
                return TreeNode.SelectedCssClass;
            }
            set
            {
                TreeNode.SelectedCssClass = value;
            }
        }

		[ LocalizedCategory( "LC_Behavior" )]
		[ LocalizedDescription( "LD_WEBI_P_ActiveCssClass")]
		[ DefaultValue( "")]
		[ NotifyParentProperty(true)]
		public string ActiveCssClass
		{
            get
            {
                return TreeNode.ActiveCssClass;
            }
            set
            {
                TreeNode.ActiveCssClass = value;
            }
		}

		[ LocalizedCategory( "LC_Behavior" ) ]
		[ LocalizedDescription( "LD_WEBI_P_HoverCssClass" ) ]
		[ DefaultValue( "" ) ]
		[NotifyParentProperty(true)]
        public string HoverCssClass
        {
            get
            {
                return TreeNode.HoverCssClass;
            }
            set
            {
                TreeNode.HoverCssClass = value;
            }
        }

		[ LocalizedCategory( "LC_Behavior" )]
		[ LocalizedDescription( "LD_WEBI_P_DisabledCssClass")]
		[ DefaultValue( "")]
		[ NotifyParentProperty(true)]
		public string DisabledCssClass
		{
            get
            {
                return TreeNode.DisabledCssClass;
            }
            set
            {
                TreeNode.DisabledCssClass = value;
            }
		}

        #endregion //ALL PROPERTIES

        #region INTERNAL PROPERTIES

        /// <summary>
        /// Assigned by the code that places the item in a collection; this class never sets it
        /// itself.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExplorerBarItemBaseCollection Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool HasChildren
        {
            get
            {
                return TreeNode.HasChildren;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExplorerBarItemBase ParentItem 
        {
            get 
            { 
                // Returns the item that owns the containing collection, so Owner must already be
                // set when this is read.
                return Owner.Owner; 
            } 
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExplorerBarItemBase PreviousItem
        {
            get
            {
                // Uses the node's index as a position in Owner; for example, Index 3 in a
                // five-item owner returns Owner[2], while Index 0 gives -1, fails the check and
                // returns null.
                if (Index - 1 >= 0 && Index - 1 < Owner.Count)
                {
                    return Owner[Index - 1];
                }
                return null;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExplorerBarItemBase NextItem
        {
            get
            {
                // For example, Index 4 in a five-item owner gives 5, which is not below Count 5,
                // so the result is null; Index 2 returns Owner[3].
                if (Index + 1 >= 0 && Index + 1 < Owner.Count)
                {
                    return Owner[Index + 1];
                }
                return null;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Index
        {
            get
            {
                // The position comes from the node's place among its siblings, not from the
                // collection. PreviousItem and NextItem rely on the collection mirroring its
                // changes into the node list so that the two orders agree.
                return TreeNode.Index;
            }
        }

        [Browsable(false)]
        public int Level
        {
            get
            {
                return TreeNode.Level;
            }
        }

        #endregion //INTERNAL PROPERTIES

        #region Template Properties

		[ LocalizedCategory( "LC_Data" )]
		[ LocalizedDescription( "LD_WEB_P_TemplateId")]
		[ DefaultValue( "" )]
		public string TemplateId
		{
            get
            {
                return TreeNode.TemplateId;
            }
            set
            {
                TreeNode.TemplateId = value;
            }
		}

        /// <summary>
        /// The template members below delegate to the node, which holds the template and its
        /// instantiated controls.
        /// </summary>
        protected internal void ClearTemplate()
        {
            TreeNode.ClearTemplate();
        }

        public void EnsureTemplate()
        {
            TreeNode.EnsureTemplate();
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Browsable(false)]
        public ITemplate Template
        {
            get
            {
                return TreeNode.Template;
            }
            set
            {
                TreeNode.Template = value;
            }
        }

        /// <summary>
        /// Virtual so that derived items can change how the bound data object is read or stored;
        /// the base version keeps it on the node.
        /// </summary>
        [Browsable(false)]
        public virtual object DataItem 
        { 
            get
            {
                return TreeNode.DataItem;
            }
            set
            {
                TreeNode.DataItem = value;
            }
        }

        #endregion //Template Properties

        #region Public Methods

        public void Remove()
        {
            // Does nothing for an item outside a collection; otherwise the owning collection's
            // Remove decides how the node and the list entry are dropped.
            if (Owner != null) Owner.Remove(this);
        }

        public void Toggle()
        {
            // Goes through the Expanded setter, so the new state lands on the node like any other
            // property.
            this.Expanded = !this.Expanded;
        }

        public string GetFullPath(string delimiter)
        {
            return TreeNode.GetFullPath(delimiter);
        }

        /// <summary>
        /// The search runs through the node, so only controls it knows about, such as those from
        /// its template, can be found.
        /// </summary>
        public System.Web.UI.Control FindControl(string id)
        {
            return TreeNode.FindControl(id);
        }

        #endregion //Public Methods

        #region Internal Methods

        internal WebExplorerBar Control
        {
            get
            {
                return _control;
            }
            set
            {
                // The field is assigned first: if the count check below creates the collection,
                // the Items getter already copies this new control into it. The explicit push then
                // matters only for an existing, non-empty collection.
                _control = value;
                if (Items.Count > 0)
                {
                    Items.Control = value;
                }
            }
        }

        internal DataTreeNode TreeNode
        {
            get
            {
                // Only a null node triggers the search. A search that fails returns null, which is
                // not cached, so the next read searches again.
                if (_node == null)
                {
                    _node = FindNodeByAddress(_adr);
                }

                return _node;
            }
        }

        /// <summary>
        /// Virtual so subclasses can report a different address; the base version takes it from the
        /// node, and SaveViewState records the node's address the same way.
        /// </summary>
        protected internal virtual string FullAddress
        {
            get
            {
                return TreeNode.FullAddress;
            }
        }

		#endregion //Internal Methods

		#region Public Operators

		/// <summary>
		/// Converts an explorer bar item to an internal data tree node.
		/// </summary>
		/// <param name="item">explorer bar item to be converted.</param>
		/// <returns>internal data tree node for this explorer bar item.</returns>
		public static implicit operator DataTreeNode( ExplorerBarItemBase item )
        {
            // Lets an item be passed wherever a DataTreeNode is expected; the node is resolved
            // through TreeNode, so a lazy lookup may run here.
            return item.TreeNode;
        }

		#endregion //Public Operators

		#region Private/Internal Methods

        private DataTreeNode FindNodeByAddress(string adr)
        {
            // A null or empty address skips the search and returns null without touching Control.
            if (!String.IsNullOrEmpty(adr))
            {
                // Linear scan over every node of the control's internal tree, comparing full
                // addresses exactly; the first match wins, and Control must be non-null here.
                foreach (DataTreeNode node in Control.InternalTree.AllNodes)
                {
                    if (node.FullAddress.Equals(adr)) return node;
                }
            }
            return null;
        }

        #endregion //Private/Internal Methods

        #region IStateManager Members

        protected StateBag ViewState
        {
            get
            {
                // The bag is created on first use; the false argument makes its key lookups
                // case-sensitive.
                if (_viewState == null)
                {
                    _viewState = new StateBag(false);
                    // A bag created after tracking has begun must start tracking at once, or later
                    // writes would not be marked dirty and would be left out of the saved state.
                    if (_isTrackingViewState)
                    {
                        ((IStateManager)_viewState).TrackViewState();
                    }
                }
                return _viewState;
            }
        }

        /// <summary>
        /// Marks all items of the viewstate as dirty.
        /// </summary>
        internal void SetDirty()
        {
            // Has no effect before any bag exists. Otherwise, marking every key dirty makes the
            // next SaveViewState write all entries, not just the ones changed since tracking
            // began.
            if (_viewState != null)
            {
                ICollection keys = _viewState.Keys;
                foreach (string key in keys)
                {
                    _viewState.SetItemDirty(key, true);
                }
            }
        }

        bool IStateManager.IsTrackingViewState
        {
            get 
            {
                return _isTrackingViewState;
            }
        }

        void IStateManager.LoadViewState(object state)
        {
            // A null state means nothing was saved for this item, so the current values stay as
            // they are.
            if (state != null)
            {
                ((IStateManager)this.ViewState).LoadViewState(state);
                string adr = (string ) this.ViewState["adr"];
                // An empty saved address leaves the existing _adr unchanged, so a later TreeNode
                // lookup still uses the last address that was known.
                if (!String.IsNullOrEmpty(adr))
                {
                    _adr = adr;
                }
                // Child state is stored under the "items" key by SaveViewState and is handed back
                // to the same collection here. Reading Items creates that collection if it does
                // not yet exist.
                object childrenNodeState = this.ViewState["items"];
                if (childrenNodeState != null)
                {
                    ((IStateManager)this.Items).LoadViewState(childrenNodeState);
                }
            }
        }

        object IStateManager.SaveViewState()
        {
            // Reading ViewState creates the bag if needed, so _viewState is set from this point
            // on.
            string oldAdr = (string)this.ViewState["adr"];
            string newAdr = this.TreeNode.FullAddress;
            // The address is written only when it differs, because a write to a tracked bag marks
            // it dirty. For example, an item moved from index 2 to index 1 gets a new address and
            // writes it, and a first save writes because oldAdr is null.
            if (!newAdr.Equals(oldAdr))
            {
                this.ViewState["adr"] = newAdr;
            }
            // Child state is nested inside this item's own bag, so the whole subtree travels as a
            // single view state object. An emptied collection saves its state too, so removed
            // children stay removed.
            object state = ((IStateManager)Items).SaveViewState();

            // A null child state leaves any earlier "items" entry in place rather than clearing
            // it.
            if (state != null)
            {
                this.ViewState["items"] = state;
            }

            if (_viewState != null)
            {
                return ((IStateManager)_viewState).SaveViewState();
            }

            return null;
        }

        void IStateManager.TrackViewState()
        {
            // The flag is set before the children are tracked, and a bag created later by the
            // ViewState getter will see it.
            _isTrackingViewState = true;
            // Reading Items.Count creates the collection if needed; children start tracking only
            // when the collection has entries.
            if (Items.Count > 0)
            {
                ((IStateManager)Items).TrackViewState();
            }
            // A bag created before tracking began is switched to tracking here; any bag created
            // later is handled by the ViewState getter.
            if (_viewState != null)
            {
                ((IStateManager)_viewState).TrackViewState();
            }
        }


        #endregion 
    }

	#region ExplorerBarGroup class
	/// <summary>
	/// This class is the tile for the ExploreBarControl.
	/// </summary>
	public class ExplorerBarGroup : ExplorerBarItemBase
	{
		/// <summary>
		/// Initializes a new instance of the ExplorerBarGroup
		/// </summary>
		public ExplorerBarGroup()
			: base()
		{
		}

		/// <summary>
		/// The group constructors pass straight to the base, which builds a new node and fills in
		/// the given values.
		/// </summary>
		public ExplorerBarGroup(string text)
			: base(text)
		{
		}

		public ExplorerBarGroup(string text, string value)
			: base(text, value)
		{
		}

		public ExplorerBarGroup(string text, string value, string navigateUrl, string imageUrl)
			: base(text, value, navigateUrl, imageUrl)
		{
		}

		internal ExplorerBarGroup(DataTreeNode node)
			: base(node)
		{
		}

		/// <summary>
		/// Gets or sets the height of the group contents.
		/// </summary>
		[PersistenceMode(PersistenceMode.Attribute)]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WEB_G_P_GroupContentsHeight")]
		[DefaultValue(typeof(Unit), "0")]
		public Unit GroupContentsHeight
		{
			// The group's contents height is stored on the node as NodeContentsHeight; the default
			// Unit "0" is what the designer treats as unset.
			get
			{
				return TreeNode.NodeContentsHeight;
			}
			set
			{
				TreeNode.NodeContentsHeight = value;
			}
		}


		#region Public Operators

		/// <summary>
		/// Converts an explorer bar group to an internal data tree node.
		/// </summary>
		/// <param name="grp">explorer bar group to be converted.</param>
		/// <returns>internal data tree node of this explorer bar group.</returns>
		public static implicit operator DataTreeNode(ExplorerBarGroup grp)
		{
			// Same conversion as on the base class, declared again for the ExplorerBarGroup type.
			return grp.TreeNode;
		}

		#endregion //Public Operators

	}
	#endregion // ExplorerBarGroup class

	#region ExplorerBarItem class
	/// <summary>
	/// Item type held by ExplorerBarItemCollection. It adds no properties of its own, and unlike
	/// ExplorerBarGroup, its constructor that wraps an existing node is public.
	/// </summary>
	public class ExplorerBarItem : ExplorerBarItemBase
	{
		public ExplorerBarItem(): base()
		{
		}
		
		public ExplorerBarItem(string text)
			: base(text)
		{
		}
		
		public ExplorerBarItem(string text, string value)
			: base(text, value)
		{
		}
		
		public ExplorerBarItem(string text, string value, string navigateUrl, string imageUrl)
			: base(text, value, navigateUrl, imageUrl)
		{
		}
		/// <summary>
		/// Wraps the given node without copying it, so the item and the tree share one node.
		/// </summary>
		public ExplorerBarItem(DataTreeNode node) : base(node)
		{
		}

		#region Public Operators

		public static implicit operator DataTreeNode(ExplorerBarItem item)
		{
			return item.TreeNode;
		}

		#endregion //Public Operators

	}
	#endregion //ExplorerBarItem class
}
