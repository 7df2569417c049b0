using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Shared;
using Infragistics.Collections;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// <p class="body">
	/// This object represents an <strong>ExplorerBar</strong> item within the items collection of a
	/// <strong>ExplorerBar</strong> control.
	/// </p>
	/// <p class="body">
	/// The item object is one in a hierarchy of two descendants from the explorer bar control: the
	/// container <see cref="ExplorerBarItemCollection">ExplorerBarItemCollection</see> and a single
	/// <strong>ExplorerBarItem</strong> item.  A container object can contain zero or more items and the
	/// item objects can in turn contain additional collections which can contain items themselves, which
	/// can contain collections, and so on.
	/// </p>
	/// <p class="body">
	/// Items are added to the item collection by specifying a set of properties such as
	/// text, value, and others. This sets a group within the <strong>ExplorerBar</strong> control itself. Each
	/// item along with its corresponding group can be selected and expanded. The explorer bar control has a built in
	/// event handler for handling click and hover events.
	/// </p>
	/// <p class="body">
	/// The explorer bar control utilizes specifically named built-in and external Cascading Style Sheets (CSS) class
	/// definitions to create the various parts of its user interface.  You must incorporate the correct CSS file or
	/// files and/or define the correct CSS class names within your page in order for your explorer bar control to
	/// appear correctly when it is rendered.
	/// </p>
	/// </summary>
	/// <seealso cref="ExplorerBarGroup"/>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class ExplorerBarItemBase : IStateManager
	{
		#region Members

		// a node some of whose properties will be exposed by the corresponding ExplorerBarItem
		protected DataTreeNode _node;
		// The full address of the node - used to lookup the node in ViewState
		private string _adr;

		private ExplorerBarItemBaseCollection _owner;
		private ExplorerBarItemCollection _items;
		private WebExplorerBar _control;

		private StateBag _viewState;
		private bool _isTrackingViewState;

		#endregion // Members

		#region Constructors;

		/// <summary>
		/// Creates a new instance of ExplorerBarItemBase
		/// </summary>
		public ExplorerBarItemBase() : this( new DataTreeNode() )
		{
		}

		/// <summary>
		/// Creates a new instance of ExplorerBarItemBase with the specified Text
		/// </summary>
		public ExplorerBarItemBase( string text ) : this( new DataTreeNode() )
		{
			// Stored directly on the freshly created node.
			this.Text = text;
		}

		public ExplorerBarItemBase( string text, string value ) : this( text )
		{
			this.Value = value;
		}

		/// <summary>
		/// Runs after the text and value constructors, so all four values end up on the same new
		/// node.
		/// </summary>
		public ExplorerBarItemBase( string text, string value, string navigateUrl, string imageUrl ) : this( text, value )
		{
			this.NavigateUrl = navigateUrl;
			this.ImageUrl = imageUrl;
		}

		/// <summary>
		/// The node is wrapped as given, without copying. Changes made through this item and
		/// through the node affect the same object. Passing null leaves the item to resolve its
		/// node from a restored address.
		/// </summary>
		internal ExplorerBarItemBase( DataTreeNode node )
		{
			_node = node;
		}


		#endregion Constructors

		#region ExplorerBar Properties

		#region Category: Behavior

		/// <summary>
		/// Collection of <see cref="ExplorerBarItem"/> objects that define the items belonging to this group.
		/// </summary>
		/// <remarks>
		/// <p class="body">Use this collection to access and define the collection of <see cref="ExplorerBarItem"/> objects
		/// that will be contained with this ExplorerBarItemBase object.</p>
		/// </remarks>
		[PersistenceMode( PersistenceMode.InnerProperty )]
		[TypeConverter( typeof( System.ComponentModel.ExpandableObjectConverter ) ) ]
		[Browsable( false )]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
		public ExplorerBarItemCollection Items
		{
			get
			{
				if ( null == _items )
				{
					// The new collection is bound to this item, and the current control is copied
					// onto it. Items added later then see the same control as their parent. If
					// Control is still null at this point, the collection receives null.
					_items = new ExplorerBarItemCollection(this);
					_items.Control = this.Control;
				}
				return _items;
			}
		}

        #endregion // Category: Behavior

		#endregion Properties

		#region Public Properties

		#region Category: Behavior

        /// <summary>
        /// Returns or sets the navigation location for the site that will be linked.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This is the web site location that will be linked for the item.
        /// </p>
        /// </remarks>
		[Editor("Infragistics.Web.UI.Design.ExplorerBarUrlEditor,Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_NavigateUrl")]
		[ DefaultValue( "" ) ]
		public string NavigateUrl
		{
			get { return this.TreeNode.NavigateUrl; }
			set { this.TreeNode.NavigateUrl = value; }
		}

		/// <summary>
		/// Returns or sets the url of an image to be from the specified source.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// If specified the image located at this url will appear within the rendering of this explorer bar item.
		/// </p>
		/// </remarks>
		[Editor("Infragistics.Web.UI.Design.ExplorerBarImageUrlEditor,Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_ImageUrl")]
		[ DefaultValue( "" ) ]
		public string ImageUrl
		{
			get { return this.TreeNode.ImageUrl; }
			set { this.TreeNode.ImageUrl = value; }
		}


		/// <summary>
		/// Returns or sets the tool tip for the explorer bar item rendered.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// This string value specifies the tool tip/text that will be rendered within the explorer bar item
		/// anchor tag title property.  This is displayed when the mouse hovers over the item.
		/// </p>
		/// <p class="body">
		/// <strong>Note:</strong> The ToolTip property may also be specified on the <see cref="ExplorerBarItem"/> for the image associated with the explorer bar item.
		/// If the <see cref="ImageUrl"/> property has not been specified then the <see cref="ToolTip"/> property on the <see cref="ExplorerBarGroup"/> may be used instead.
		/// </p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_ToolTip")]
		[ DefaultValue( "" ) ]
		public string ToolTip
		{
			get { return this.TreeNode.ToolTip; }
			set { this.TreeNode.ToolTip = value; }
		}

		/// <summary>
		/// Represents the tool tip that is displayed when the mouse hovers over images in the ExplorerBarItem object.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// This string value specifies the tool tip/text that will be rendered within the explorer bar item
		/// anchor tag title property. This is displayed when the mouse hovers over the associated item image.
		/// </p>
		/// <p class="note">
		/// <b>Note:</b> If the <see cref="ToolTip"/> property has not been specified then the <see cref="ImageToolTip"/> property on the
		/// <see cref="ExplorerBarGroup "/> may be used instead.
		/// </p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_ImageToolTip")]
		[ DefaultValue( "" ) ]
		public string ImageToolTip
		{
			get { return this.TreeNode.ImageToolTip; }
			set { this.TreeNode.ImageToolTip = value; }
		}

        /// <summary>
        /// Gets or sets the alternate text to display when the image that is  associated with the specified item is unavailable.
        /// </summary>
        /// <remarks>
        /// <p class="body"> When the site is being viewed by a user who has configured his or her browser to run without images or when the image
        /// itself is not available, you can display alternate text in place of the image.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEB_P_ImageAltText")]
		[ DefaultValue( "" ) ]
		public string ImageAltText
		{
			get { return this.TreeNode.ImageAltText; }
			set { this.TreeNode.ImageAltText = value; }
		}

        /// <summary>
        /// Gets or sets the target window or frame to display the Web page content linked to when the hyperlink is clicked.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can set the Target property of the ExplorerBarItem to any of the following standard HTML render target values, 
        /// _blank, _parent, _search, _self, or _top, as well as any user-defined value.  If you do not explicitly specify a value for the Target
        /// property the browser will use the value specified on the ExplorerBar's Target property which defaults to _self.
        /// </p>
        /// 
        /// <ul class="body">
        /// <li><strong>_blank</strong></li> renders the content in a new, unnamed window.
        /// <li><strong>_parent</strong></li> renders the content in the immediate frameset parent.
        /// <li><strong>_search</strong></li> renders the content in the browser search pane, when possible.
        /// <li><strong>_self</strong></li> renders the content in the frame with the focus.
        /// <li><strong>_top</strong></li> renders the content in the full window without frames.
        /// </ul>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_Target")]
		[ DefaultValue( "" ) ]
		public string Target
		{
			get { return this.TreeNode.Target; }
			set { this.TreeNode.Target = value; }
		}

        /// <summary>
        /// Returns or sets the text title to display for the node.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This is the text that will be rendered along with the item to identify it.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_Text")]
		[ DefaultValue( "" ) ]
		public string Text
		{
			get { return this.TreeNode.Text; }
			set { this.TreeNode.Text = value; }
		}

        /// <summary>
        /// Returns or sets a string value associated with the item.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This value can be used to hold additional information needed by this group - such as data needed to post back on the server.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_Value")]
		[ DefaultValue( "" ) ]
		public string Value
		{
			get { return this.TreeNode.Value; }
			set { this.TreeNode.Value = value; }
		}

        /// <summary>
        /// Returns or sets the selection state of the item within the explorer bar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This flag indicates whether this item will be toggled as selected when the parent explorer bar is rendered.
        /// The explorer bar may only render one item as selected and will default to rendering the first item in the collection where this property is set to true.  
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[ DefaultValue( false )]
		[LocalizedDescription( "LD_WEBI_P_Selected" )]
		public bool Selected
		{
			get { return this.TreeNode.Selected; }
			set { this.TreeNode.Selected = value; }
		}

        /// <summary>
        /// Returns or sets the expansion state of the item within the explorer bar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This flag indicates whether the item will be rendered as expanded when the parent explorer bar is rendered.
        /// The explorer bar may render more than one expanded item if this flag is set to true on multiple items.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[ DefaultValue( false )]
		[LocalizedDescription("LD_WEBI_P_Expanded")]
		public bool Expanded
		{
			get { return this.TreeNode.Expanded; }
			set { this.TreeNode.Expanded = value; }
		}


        /// <summary>
        /// Returns or sets a value indicating whether the item is selectable on the client.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[DefaultValue(true)]
		[LocalizedDescription("LD_WEBI_P_Enabled")]
		public bool Enabled
		{
			get { return this.TreeNode.Enabled; }
			set { this.TreeNode.Enabled = value; }
		}

        /// <summary>
        /// Returns or sets a value indicating whether the item is rendered within the explorer bar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// When an item is set to visible = false then the item and all of its inner content will not be visible on the web
        /// page.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[DefaultValue(true)]
		[LocalizedDescription("LD_WEBI_P_Visible")]
		public bool Visible
		{
			get { return this.TreeNode.Visible; }
			set { this.TreeNode.Visible = value; }
		}


        /// <summary>
        /// Returns or sets the style class to apply to the rendering of the group.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Use this string value to specify the style class that will be rendered for the group element based on indentation.
        /// This value may specify multiple classes delimited by a space.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_CssClass")]
		[ DefaultValue( "" ) ]
		public string CssClass
		{
			get { return this.TreeNode.CssClass; }
			set { this.TreeNode.CssClass = value; }
		}

        /// <summary>
        /// Returns or sets the style class to apply to the group when it is selected.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Use this string value to specify the style class to apply to the item when it is selected.  Only one
        /// item may be selected at a time within the same explorer bar.  This style will be applied on the client when the item
        /// is selected.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_SelectedCssClass")]
		[ DefaultValue( "" ) ]
		public string SelectedCssClass
		{
			get { return this.TreeNode.SelectedCssClass; }
			set { this.TreeNode.SelectedCssClass = value; }
		}

        /// <summary>
        /// Returns or sets the style class to apply to the group when it is active.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Use this string value to specify the style class to apply to the item when the mouse button is down over the item.
        /// This style will be applied on the client when the item is active.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_ActiveCssClass")]
		[ DefaultValue( "" ) ]
		public string ActiveCssClass
		{
			get { return this.TreeNode.ActiveCssClass; }
			set { this.TreeNode.ActiveCssClass = value; }
		}

        /// <summary>
        /// Returns or sets the style class to apply to the item when it is hovered over.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Use this string value to specify the style class to apply to the item when it is hovered over.
        /// This style will be applied on the client when the mouse is over the item.
        /// </p>
        /// </remarks>
 		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_HoverCssClass")]
		[ DefaultValue( "" ) ]
		public string HoverCssClass
		{
			get { return this.TreeNode.HoverCssClass; }
			set { this.TreeNode.HoverCssClass = value; }
		}

       /// <summary>
        /// Returns or sets the style class to apply to the item when it is disabled.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Use this string value to specify the style class to apply to the item when is rendered as disabled.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WEBI_P_DisabledCssClass")]
		[ DefaultValue( "" ) ]
		public string DisabledCssClass
		{
			get { return this.TreeNode.DisabledCssClass; }
			set { this.TreeNode.DisabledCssClass = value; }
		}

		#endregion // Category: Behavior

		#region Misc ExplorerBar Properties

        /// <summary>
        /// Gets a value indicating the container collection for this item.
        /// </summary>
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public ExplorerBarItemBaseCollection Owner
		{
			get {return _owner;}
			set {_owner = value;}
		}

        /// <summary>
        /// Gets a value indicating whether there are child items for this item
        /// </summary>
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public bool HasChildren
		{
			get { return this.TreeNode.HasChildren; }
		}

        /// <summary>
        /// Gets a value indicating the parent ExplorerBarItemBase object, if any.
        /// </summary>
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public ExplorerBarItemBase ParentItem
		{
			// Goes through the owning collection to its owner. The result is null for a top-level
			// collection whose owner is null.
			get {return this.Owner.Owner;}
		}

        /// <summary>
        /// Gets a value indicating the ExplorerBarItemBase object that appears before this item.
        /// </summary>
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public ExplorerBarItemBase PreviousItem
		{
			get
			{
				// Index comes from the node's position among its siblings, and it is checked
				// against the owner's count before indexing. The first item therefore returns null
				// instead of reading index -1.
				if ( this.Index - 1 >= 0 && this.Index - 1 < this.Owner.Count )
				{
					return this.Owner[this.Index - 1];
				}

				return null;
			}
		}

        /// <summary>
        /// Gets a value indicating the ExplorerBarItemBase object that appears after this item.
        /// </summary>
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public ExplorerBarItemBase NextItem
		{
			get
			{
				// On the last item, Index + 1 equals Count, so null is returned.
				if ( this.Index + 1 >= 0 && this.Index + 1 < this.Owner.Count )
				{
					return this.Owner[this.Index + 1];
				}

				return null;
			}
		}

        /// <summary>
        /// Gets a value indicating the index position of the current item
        /// </summary>
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public int Index
		{
			get { return this.TreeNode.Index; }
		}

        /// <summary>
        /// Gets a value indicating the depth of the current item within the explorer bar collection hierarchy
        /// </summary>
		[Browsable( false )]
		public int Level
		{
			get { return this.TreeNode.Level; }
		}

        /// <summary>
        /// Specifies the template ID that indicates the template content to use.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// When this ID is present the <see cref="ExplorerBar"/> will render the content of the specified template.
        /// </p>
        /// </remarks>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_WEB_P_TemplateId")]
		[ DefaultValue( "" ) ]
		public string TemplateId
		{
			get { return this.TreeNode.TemplateId; }
			set { this.TreeNode.TemplateId = value; }
		}

		internal protected void ClearTemplate()
		{
			this.TreeNode.ClearTemplate();
		}

		/// <summary>
		/// Invokes the <see cref="ITemplate"/> associated with the <see cref="Template"/> property of this instance, if it has not already been invoked, and populates the resulting child controls.
		/// </summary>
		/// <seealso cref="Template"/>
		public void EnsureTemplate()
		{
			this.TreeNode.EnsureTemplate();
		}

		/// <summary>
		/// Specifies a user defined <see cref="ITemplate"/> defining the content of the explorer bar item.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When this property is specified the explorer bar will include the content of the specified template
		/// within this explorer bar item in the client rendering.
		/// </p>
		/// <p class="body">
		/// <strong>Note:</strong> Setting this property will automatically set <see cref="ExplorerBarItem.TemplateId"/> to "__TemplateContainer__"
		/// which is the ID of the built-in container-control - i.e. the <b>Container</b> tag.
		/// </p>
		/// <p class="body">
		/// This template container will then automatically have its controls set to those of the template and the template itself will be used as the content of the item.
		/// </p>
		/// <p class="body">
		/// <b>Note:</b> If TemblateId is specifed it will have a higher priority than <b>Template</b>.
		/// </p>
		/// </remarks>
		/// <seealso cref="TemplateId"/>
		[Browsable(false)]
		[ PersistenceMode( PersistenceMode.InnerProperty ) ]
		public ITemplate Template
		{
			get { return this.TreeNode.Template; }
			// Assigning a template always flags it as user-defined, even when the value assigned
			// is null.
			set
			{
				this.TreeNode.Template = value;
				this.TreeNode.IsUserDefinedTemplate = true;
			}
		}

		/// <summary>
		/// Specifies the data item bound to this item.
		/// </summary>
		[Browsable(false)]
		public virtual object DataItem
		{
			get { return this.TreeNode.DataItem; }
			set
			{
				this.TreeNode.DataItem = value;
			}
		}


		#endregion Misc ExplorerBar Properties

		#endregion // Properties


		#region Methods

		#region Public Methods

		/// <summary>
		/// Removes the current item from it's group
		/// </summary>
		public void Remove()
		{
			// Removing an item that is not in any collection does nothing.
			if ( this.Owner != null )
			{
				this.Owner.Remove( this );
			}
		}


		/// <summary>
		/// Toggles the collapsed/expanded state of the current item
		/// </summary>
		public void Toggle()
		{
			// The property is read and then written, so the toggle goes through the node's
			// Expanded setter.
			this.Expanded = !this.Expanded;
		}

		/// <summary>
		/// Returns the full path of the current item, using the specified delimiter.
		/// </summary>
		/// <param name="delimiter">The delimiter placed between the path parts.</param>
		public string GetFullPath( string delimiter )
		{
			return this.TreeNode.GetFullPath( delimiter );
		}

		/// <summary>
		/// Searches the item for a control with the specified id.
		/// </summary>
		/// <param name="id">The id of the control to find.</param>
		public System.Web.UI.Control FindControl( string id )
		{
			return this.TreeNode.FindControl( id );
		}

		/// <summary>
		/// Returns the <see cref="DataTreeNode"/> associated with the <see cref="ExplorerBarItemBase"/>.
		/// </summary>
		/// <param name="item">The <see cref="ExplorerBarItemBase"/>.</param>
		public static implicit operator DataTreeNode( ExplorerBarItemBase item )
		{
			return item.TreeNode;
		}


		#endregion // Public Methods

		#region Internal Methods

		/// <summary>
		/// internal Control
		/// </summary>
		internal WebExplorerBar Control
		{
			get
			{
				return _control;
			}
			// The control reference is passed on to the child collection only when it already
			// holds items. Reading Items here creates an empty collection if none exists yet. A
			// collection that is created later picks up the control in the Items getter.
			set
			{
				_control = value;
				if ( this.Items.Count > 0 )
					this.Items.Control = value;
			}
		}

		/// <summary>
		/// The TreeNode on which some of the properties of this object are based
		/// </summary>
		internal DataTreeNode TreeNode
		{
			get
			{
				if ( _node == null )
				{
					// After a postback the wrapper can exist without its node, holding only the
					// address restored from view state. The node is looked up here on first access
					// and cached in _node, so the search runs once. If no address was restored,
					// the lookup returns null and every property that reads through TreeNode will
					// fail.
					_node = FindNodeByAddress( _adr );
				}
				return _node;
			}
		}

		/// <summary>
		/// Derived subclasses may override this. The base version reads the node's own address,
		/// which is the value stored under "adr".
		/// </summary>
		internal protected virtual string FullAddress
		{
			get { return this.TreeNode.FullAddress; }
		}

		private DataTreeNode FindNodeByAddress( string adr )
		{
			if ( !String.IsNullOrEmpty( adr ) )
			{
				// This is a linear scan over every node in the control's tree, comparing full
				// addresses exactly and case-sensitively. The first match wins. It needs Control
				// to be set before the first TreeNode access after a postback.
				foreach ( DataTreeNode n in this.Control.InternalTree.AllNodes )
				{
					if ( n.FullAddress.Equals( adr ) )
						return n;
				}
			}
			return null;
		}

		/// <summary>
		/// The bag is created lazily, with case-sensitive keys. If tracking already began before
		/// the first access, it must start tracking immediately. Otherwise changes made after
		/// tracking began would be missing from the saved state.
		/// </summary>
		protected StateBag ViewState 
		{
			get 
			{
				if ( _viewState == null)
				{
					_viewState = new StateBag(false);
					if ( this._isTrackingViewState )
					{
						( _viewState as IStateManager ).TrackViewState();
					}
				}

				return _viewState;
			}
		}

		/// <summary>
		/// Every existing key is marked dirty so that the whole bag, not only the changes made
		/// after tracking began, is written on the next save. Without a bag there is nothing to
		/// mark, so nothing is done.
		/// </summary>
		internal void SetDirty()
		{
			if ( _viewState != null )
			{
				ICollection c = _viewState.Keys;
				foreach ( string k in c )
				{
					_viewState.SetItemDirty( k, true );
				}
			}
		}

		#endregion // Internal Methods

		#endregion // Methods

        #region IStateManager Interface

        // IStateManager methods
        bool IStateManager.IsTrackingViewState
        {
            get { return this._isTrackingViewState; }
        }

        /// <summary>
        /// A null state means nothing was saved for this item, and the item keeps its current
        /// values. The bag must be loaded before "adr" and "items" are read from it.
        /// </summary>
        void IStateManager.LoadViewState(object state)
        {
        	if ( state != null )
        	{
				( this.ViewState as IStateManager ).LoadViewState( state );
				string adr = (string)this.ViewState["adr"];
				// An empty or missing address leaves _adr as it was. The item then keeps whatever
				// node it was built with instead of being cleared.
				if ( !String.IsNullOrEmpty( adr ) )
				{
					_adr = adr;
				}

				// Children are restored only when state was saved for them. The Items getter
				// creates the collection on demand, so loading can run before any child is added.
				object items = this.ViewState["items"];
				if (items != null)
				{
					((IStateManager)(this.Items)).LoadViewState(items);
				}
        	}
        }

		object IStateManager.SaveViewState()
		{
			string adr = (string)this.ViewState["adr"];

			// The current full address is always compared with the saved one. An item that was
			// moved or re-indexed since the last save then records its new address, and
			// LoadViewState can reconnect it to the right node on the next request.
			string currAdr = this.TreeNode.FullAddress;
			// The key is written only when the address differs. Setting a tracked StateBag key
			// marks it dirty, so skipping an unchanged value keeps it out of the saved delta.
			if ( !currAdr.Equals( adr) )
			{
				this.ViewState["adr"] = currAdr;
			}

			// Child state is nested under the "items" key of this item's own bag. Their state
			// travels with the parent, and LoadViewState hands it back to the Items collection. An
			// emptied collection saves its state too, so removed children stay removed.
			object items = ((IStateManager)(this.Items)).SaveViewState();
			if (items != null)
			{
				this.ViewState["items"] = items;
			}

			// A bag is never created just to return null. The ViewState reads above create it,
			// though, so in practice a bag exists here whenever SaveViewState runs.
			if (_viewState != null)
			{
				return ((IStateManager)_viewState).SaveViewState();
			}
			return null;


		}

        /// <summary>
        /// This item is flagged first, so that a bag created later by the ViewState getter starts
        /// tracking at once. The child collection is only told to track if it is not already doing
        /// so, which avoids a second call when it was created and started separately.
        /// </summary>
        void IStateManager.TrackViewState()
        {
            this._isTrackingViewState = true;
            if ( ((IStateManager)(this.Items)).IsTrackingViewState == false)
            {
                ((IStateManager)(this.Items)).TrackViewState();
            }
            if (_viewState != null)
            {
                ((IStateManager)_viewState).TrackViewState();
            }
        }

        #endregion // IStateManager Interface



	}

	/// <summary>
	/// Defines a group object within a <see cref="ExplorerBar"/>.
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// Use this object to define and access properties for an individual group within the <see cref="ExplorerBar"/>.  The ExplorerBarGroup
	/// object maintains a collection of <see cref="ExplorerBarItem"/> objects on the <see cref="ExplorerBarGroup.Items"/> collection.
	/// </p>
	/// </remarks>
	/// <seealso cref="ExplorerBar" />
	/// <seealso cref="ExplorerBarItem" />
	public class ExplorerBarGroup : ExplorerBarItemBase
	{
		#region Constructors and Destructor

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarGroup"/>
		/// </summary>
		public ExplorerBarGroup() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarGroup"/> with the specified text
		/// </summary>
		/// <param name="text">The initial text to display for the item</param>
		public ExplorerBarGroup( string text ) : base( text )
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarGroup"/> with the specfied text and value
		/// </summary>
		/// <param name="text">The initial text to display for the item</param>
		/// <param name="value">The initial value for the item</param>
		public ExplorerBarGroup( string text, string value ) : base( text, value )
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarGroup"/> with the  specified text, value, url and image url.
		/// </summary>
		/// <param name="text">The initial text to display for the item.</param>
		/// <param name="value">The initial value for the item.</param>
		/// <param name="navigateUrl">The link url for the item text.</param>
		/// <param name="imageUrl">The imageUrl to display with the item.</param>
		public ExplorerBarGroup( string text, string value, string navigateUrl, string imageUrl ) : base( text, value, navigateUrl, imageUrl )
		{
		}

		internal ExplorerBarGroup( DataTreeNode node ) : base( node )
		{
		}

		#endregion Constructors and Destructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the contents height of this specific group.
		/// </summary>
		/// <value>The contents height.</value>
		/// <remarks>
		/// Use this property to set the GroupContentsHeight  of the node.  The <see cref="ExplorerBar"/> control property
		/// of the same name will be overriden by this property.
		/// <seealso cref="ExplorerBar.PerformLayout"/>.
		/// <seealso cref="ExplorerBar.ExplorerBarLayoutMode"/>.
		/// </remarks>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WEB_G_P_GroupContentsHeight")]
		[PersistenceMode(PersistenceMode.Attribute)]
		[DefaultValue(typeof(Unit), "0")]
		public Unit GroupContentsHeight 
		{
			get 
			{
				// Reads and writes the node's contents height directly. The default shown is a
				// zero Unit.
				return this.TreeNode.NodeContentsHeight;
			}
			set 
			{
				this.TreeNode.NodeContentsHeight = value;
			}
		}

		#endregion // Public Properties

		#region Operators

		/// <summary>
		/// Returns the <see cref="DataTreeNode"/> associated with the <see cref="ExplorerBarGroup"/>.
		/// </summary>
		/// <param name="grp">The <see cref="ExplorerBarGroup"/>.</param>
		/// <returns>The <see cref="DataTreeNode"/> associated with the <see cref="ExplorerBarGroup"/>.</returns>
		public static implicit operator DataTreeNode( ExplorerBarGroup grp )
		{
			return grp.TreeNode;
		}

		#endregion // Operators
	}

	/// <summary>
	/// Defines an item child object within a <see cref="ExplorerBarGroup"/>
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// Use this object to define and access properties for an individual child item within the <see cref="ExplorerBar "/>.  The item must
	/// be added to the <see cref="ExplorerBarGroup.Items"/> collection for the <strong>ExplorerBarGroup</strong>.
	/// </p>
	/// </remarks>
	/// <seealso cref="ExplorerBar" />
	/// <seealso cref="ExplorerBarGroup" />
    public class ExplorerBarItem : ExplorerBarItemBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarItem"/>
		/// </summary>
		public ExplorerBarItem() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarItem"/> with the specified text.
		/// </summary>
		/// <param name="text">The initial text to display for the item.</param>
		public ExplorerBarItem( string text ) : base( text )
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarItem"/> with the specified text and value.
		/// </summary>
		/// <param name="text">The initial text to display for the item.</param>
		/// <param name="value">The initial value for the item.</param>
		public ExplorerBarItem( string text, string value ) : base( text, value )
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarItem"/> with the specified text, value, url and image url.
		/// </summary>
		/// <param name="text">The initial text to display for the item.</param>
		/// <param name="value">The initial value for the item.</param>
		/// <param name="navigateUrl">The link url for the item text.</param>
		/// <param name="imageUrl">The imageUrl to display with the item.</param>
		public ExplorerBarItem( string text, string value, string navigateUrl, string imageUrl ) : base( text, value, navigateUrl, imageUrl )
		{
		}

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarItem"/> initialized with the underlying data tree node.
		/// </summary>
		/// <param name="node">the underlying <see cref="DataTreeNode"/></param>
		public ExplorerBarItem( DataTreeNode node )
			:
			base( node )
		{
		}

		#endregion Constructors

		#region Operators

		/// <summary>
		/// Returns the <see cref="DataTreeNode"/> associated with the <see cref="ExplorerBarItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ExplorerBarItem"/>.</param>
		/// <returns>The <see cref="DataTreeNode"/> associated with the <see cref="ExplorerBarItem"/>.</returns>
		public static implicit operator DataTreeNode( ExplorerBarItem item )
		{
			return item.TreeNode;
		}

		#endregion // Operators
	}

	/// <summary>
	/// A collection of <see cref="ExplorerBarItem"/> objects.
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// Any given <see cref="ExplorerBarItemBase"/> within an <see cref="ExplorerBar"/> can contain an <strong>ExplorerBarItemCollection</strong>
	/// assigned to it.  This collection is in turn based on the <see cref="ExplorerBarItemBaseCollection"/> base class and simply
	/// adds an overloaded "Add" method to create a new child item.
	/// </p>
	/// </remarks>
	/// <seealso cref="ExplorerBarItemBaseCollection"/>
	public class ExplorerBarItemCollection : ExplorerBarItemBaseCollection
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of a <see cref="ExplorerBarItemCollection"/>
		/// </summary>
		public ExplorerBarItemCollection( ExplorerBarItemBase owner ) : base()
		{
			// The owner is stored before any item is added. Add and Remove dereference it, so it
			// must not be null.
			_owner = owner;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Returns the <see cref="ExplorerBarItemBase"/>to which this ExplorerBarItemCollection belongs
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// <b>Note:</b> this property should only be used at design-time in the Visual Studio .NET Designer. 
		/// It should not be used in any server-side .NET framework code.
		/// Additionally, it is intended for internal use and not for public use and listed in the API documentation
		/// only for the sake of the solid cohesion of the API documentation. This property could change in the future.
		/// </p>
		/// </remarks>
		[Browsable( false )]
		public ExplorerBarItemBase Owner
		{
			// The owner is held by the base collection as an untyped reference. This cast yields
			// null if that reference is not an ExplorerBarItemBase.
			get { return _owner as ExplorerBarItemBase; }
		}

		/// <summary>
		/// Returns the item at the identified index.
		/// </summary>
		public new ExplorerBarItem this[ int index ]
		{
			get
			{
				return (ExplorerBarItem)base[ index ];
			}
			set
			{
				this.Owner.TreeNode.Nodes.Remove( this[ index ].TreeNode );
				this.Owner.TreeNode.Nodes.Insert( index, value.TreeNode );
				base[ index ] = value;
			}
		}

		#endregion Properties

		#region Methods

		#region Add

		/// <summary>
		/// Adds a new item to the collection identified by the text to be displayed.
		/// </summary>
		/// <param name="item">The item to add to the collection.</param>
		public void Add( ExplorerBarItem item )
		{
			// The item's node is attached to the owner's node before the item is added to the
			// wrapper list. This keeps the underlying node tree and the item collection in step.
			// An owner that is null fails here, before base.Add runs.
			this.Owner.TreeNode.Nodes.Add( item.TreeNode );
			base.Add( item );
		}

		/// <summary>
		/// Adds a new item to the collection identified by the text to be displayed.
		/// </summary>
		/// <param name="text">The initial text for the item.</param>
		public ExplorerBarItem Add( string text )
		{
			ExplorerBarItem item = new ExplorerBarItem( text );
			this.Add( item );
			return item;
		}

		/// <summary>
		/// Adds a new item to the collection identified by the text to be displayed.
		/// </summary>
		/// <param name="text">The initial text for the item.</param>
		/// <param name="value">The initial value for the item.</param>
		public ExplorerBarItem Add( string text, string value )
		{
			ExplorerBarItem item = new ExplorerBarItem( text, value );
			this.Add( item );
			return item;
		}

		/// <summary>
		/// Adds a new item to the collection identified by the text to be displayed.
		/// </summary>
		/// <param name="text">The initial text for the item.</param>
		/// <param name="value">The initial value for the item.</param>
		/// <param name="navigateUrl">The link url for the item text.</param>
		/// <param name="imageUrl">The imageUrl to display with the item.</param>
		public ExplorerBarItem Add( string text, string value, string navigateUrl, string imageUrl )
		{
			ExplorerBarItem item = new ExplorerBarItem( text, value, navigateUrl, imageUrl );
			this.Add( item );
			return item;
		}

		#endregion // Add

		#region Remove

		/// <summary>
		/// Removes the identified item from the collection.
		/// </summary>
		/// <param name="item">The item to remove.</param>
		public override bool Remove( ExplorerBarItemBase item )
		{
			// The node is detached from the owner's tree first, and then the wrapper is removed.
			// The result reported is the one from the wrapper list.
			this.Owner.TreeNode.Nodes.Remove( item.TreeNode );
			return base.Remove( item );
		}

		#endregion // Remove

		#region Private Methods

		/// <summary>
		/// Used while binding, when the item's node is already part of the owner's tree. It adds
		/// only the wrapper, so the node is not inserted a second time.
		/// </summary>
		internal void AddOnNodeBound( ExplorerBarItem item)
		{
			base.Add( item );
		}

		#endregion // Private Methods

		#endregion // Methods

	}
}
