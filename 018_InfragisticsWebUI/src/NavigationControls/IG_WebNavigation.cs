namespace Infragistics.Web.UI.NavigationControls
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Text;

    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.Design;
    using System.Web.Script.Serialization;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.Layout;
#endregion using


    #region DragDropSettings Class

	/// <summary>
	/// Holds the tree's drag-and-drop options. It has no storage of its own: every property reads
	/// and writes the owning WebDataTree's RunBot store under a fixed key, so two instances built
	/// on the same control see the same values.
	/// </summary>
	public class DragDropSettings 
	{
		/// <summary>
		/// These keys share one store with DropIndicator's DI keys and with the integer keys 10 and
		/// 11 used below. Each key must stay unique and unchanged, or two settings will overwrite
		/// each other or lose values that were already persisted.
		/// </summary>
		static string AllowDropID		= "T14";
		static string EnableDragDropID	= "T13";
		static string EnableExpandOnDropID = "D01";
		static string ExpandDelayID		= "D02";
		static string DragMarkupCssClassID	= "D03";
		static string DropTargetCssClassID	= "D04";

		DropIndicator _dropIndicator;
		WebDataTree _control;

		/// <summary>
		/// The drop indicator is created once here and bound to the same control. DropIndicator's
		/// getter returns this one instance.
		/// </summary>
		public DragDropSettings( WebDataTree control )
		{
			_control = control;
			_dropIndicator = new DropIndicator( control );
		}

		#region Properties
        /// <summary>
        /// Get/Set a value indicating if items can be dragged and dropped within the control.
        /// </summary>
        [LocalizedDescription("LD_DT_P_EnableDragDrop")]
        [DefaultValue(false)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Behavior")]
        [NotifyParentProperty(true)]
        public bool EnableDragDrop
		{
			get
			{
				return _control.RunBot.GetValue( EnableDragDropID, false );
			}
			set
			{
				_control.RunBot.SetValue( EnableDragDropID, value );
			}
		}


        /// <summary>
        /// Gets/Sets if allow drop option is true, then this control accepts drop.
        /// </summary>
        [LocalizedDescription("LD_DT_P_AllowDrop")]
        [DefaultValue(false)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Behavior")]
        [NotifyParentProperty(true)]
        public bool AllowDrop
		{
			get
			{
                return _control.RunBot.GetValue(AllowDropID, false);
			}
			set
			{
                _control.RunBot.SetValue( AllowDropID, value );
			}
		}

        /// <summary>
        /// Gets/Sets whether the node can be dropped to insert between the source and target nodes.
        /// </summary>
        [LocalizedDescription("LD_DT_P_EnableDropInsertion")]
        [DefaultValue(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Behavior")]
        [NotifyParentProperty(true)]
        public bool EnableDropInsertion
        {
            get
            {
                // Unlike its neighbours, this property uses the integer key 10 rather than a
                // string ID. The key must not be reused by another setting.
                return _control.RunBot.GetValue(10, true);
            }
            set
            {
                _control.RunBot.SetValue(10, value);
            }
        }


        /// <summary>
        /// Gets/Sets whether the node will expand on mouse over of the node using the ExpandDelay.
        /// </summary>
        [LocalizedDescription("LD_DT_P_EnableExpandOnDrop")]
        [DefaultValue(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Behavior")]
        [NotifyParentProperty(true)]
        public bool EnableExpandOnDrop
		{
			get
			{
                return _control.RunBot.GetValue(EnableExpandOnDropID, true);
			}
			set
			{
                _control.RunBot.SetValue( EnableExpandOnDropID, value );
			}
		}

        /// <summary>
        /// Gets/Sets the default action when dropping an item.
        /// </summary>
        [LocalizedDescription("LD_DT_P_DragMode")]
        [DefaultValue(DragDropMode.Default)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Behavior")]
        [NotifyParentProperty(true)]
        public DragDropMode DragDropMode
        {
            get
            {
                // Uses integer key 11. The stored value is cast back to DragDropMode, so the store
                // must hold a DragDropMode under this key.
                return (DragDropMode)_control.RunBot.GetValue(11, DragDropMode.Default);
            }
            set
            {
                _control.RunBot.SetValue(11, value);
            }
        }

        /// <summary>
        /// Gets/Sets the Cursor Css Class
        /// </summary>
        [LocalizedDescription("LD_DT_DDS_P_DragMarkupCssClass")]
        [DefaultValue("")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public string DragMarkupCssClass
		{
			get
			{
                return _control.RunBot.GetValue(DragMarkupCssClassID, "");
			}
			set
			{
                _control.RunBot.SetValue( DragMarkupCssClassID, value );
			}
		}


        /// <summary>
        /// Gets/Sets the drop target css class.
        /// </summary>
        [LocalizedDescription("LD_DT_DDS_P_DropTargetCssClass")]
        [DefaultValue("")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public string DropTargetCssClass
		{
			get
			{
                return _control.RunBot.GetValue(DropTargetCssClassID, "");
			}
			set
			{
                _control.RunBot.SetValue( DropTargetCssClassID, value );
			}
		}

        /// <summary>
        /// Get/Set the Delay of Expanding when drag item hovers over the node in msec.
        /// </summary>
        [LocalizedDescription("LD_DT_DDS_P_ExpandDelay")]
        [DefaultValue(1000)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public int ExpandDelay
		{
			get
			{
                // The fallback of 1000 must match the DefaultValue attribute and the 1000 tested
                // in IsEmpty. Changing one without the others makes an untouched setting count as
                // modified.
                return _control.RunBot.GetValue(ExpandDelayID, 1000);
			}
			set
			{
                _control.RunBot.SetValue( ExpandDelayID, value );
			}
		}


        /// <summary>
        /// Gets a helper class, which is the drop indicator.
        /// </summary>
        [LocalizedDescription("LD_DT_P_DropIndicator")]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LC_Behavior")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public DropIndicator DropIndicator
		{
			get
			{
				return _dropIndicator;
            }
		}
        #endregion //Properties
        #region Internal Properties
        /// <summary>
        /// True only when every option still equals its default and the drop indicator is empty
        /// too. The defaults are false for EnableDragDrop and AllowDrop, true for
        /// EnableDropInsertion and EnableExpandOnDrop, Default for the mode, empty CSS classes and
        /// a delay of 1000. A value set explicitly to its default still counts as empty.
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty
		{
			get
			{
				// Each comparison restates a getter fallback. If a default changes in a getter or
				// attribute, it must change here as well.
				return !EnableDragDrop && 
						!AllowDrop && 
						EnableDropInsertion && 
                        EnableExpandOnDrop &&
                        DragDropMode == NavigationControls.DragDropMode.Default &&  
						DragMarkupCssClass == string.Empty && 
						DropTargetCssClass == string.Empty && 
						ExpandDelay == 1000 && 
						DropIndicator.IsEmpty;
			}
		}
        #endregion Internal Properties
        #region Object Overrides
        /// <summary>
        /// Returns an empty string when nothing differs from the defaults, and otherwise the
        /// localized LD_HasData text. This gives a property grid a short summary of the expandable
        /// object.
        /// </summary>
        public override string ToString()
		{
			if ( IsEmpty )
				return string.Empty;
			else
				return SR.GetString( "LD_HasData" );
		}
        #endregion Object Overrides
    }

	#endregion //DragDropSettings Class
    #region DropIndicator Class
    /// <summary>
	/// This is a DropIndicator class, which is the drop indicator
    /// used for drag and drop operations. 
	/// </summary>
	public class DropIndicator
	{
		static string VisibleID		= "DI01";
		static string InsertBeforeTextFormatStringID		= "DI02";
		static string InsertAfterTextFormatStringID		= "DI03";
		static string InsertBetweenTextFormatStringID = "DI04";
		static string MoveToTextFormatStringID		= "DI05";
		static string CopyToTextFormatStringID		= "DI06";
		static string CssClassID		= "DI07";

		WebDataTree _control;

		#region Constructor
		/// <summary>
		/// Drop Indicator constructor.
		/// </summary>
		public DropIndicator( WebDataTree control )
		{
			_control = control;
		}
		#endregion Constructor
        #region Properties
		/// <summary>
		/// Whether the drop indicator is visible.
		/// </summary>
		[LocalizedDescription("LD_DT_DDS_P_ShowDropIndicator")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(true)]
		[NotifyParentProperty( true )]
		[Browsable( true )]
		public bool Visible
		{
			get
			{
				return _control.RunBot.GetValue( VisibleID, true );
			}
			set
			{
				_control.RunBot.SetValue( VisibleID, value );
			}
		}

		/// <summary>
		/// Specifying the value will use the existing css file or src file solely.
		/// It will not use the imagesurl for the link specified.
		/// </summary>
		[LocalizedDescription("LD_DT_DDS_P_DropIndicatorCssClass")]
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		[NotifyParentProperty( true )]
        [PersistenceMode(PersistenceMode.Attribute)]
		[Browsable( true )]
		public string CssClass
		{
			get
			{
				return _control.RunBot.GetValue( CssClassID, "" );
			}
			set
			{
				_control.RunBot.SetValue( CssClassID, value );
			}
		}

		/// <summary>
		/// Gets/Sets Insert Before Text Format String.
		/// </summary>
		[LocalizedDescription("LD_DT_DI_D_InsertBeforeTextFormatString")]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDefaultValue("LD_DT_DD_P_DropIndicatorInsertBeforeTextFormatString")]
		[NotifyParentProperty( true )]
        [PersistenceMode(PersistenceMode.Attribute)]
		[Browsable( true )]
		public string InsertBeforeTextFormatString
		{
			get
			{
				// When nothing is stored, the fallback is the localized resource text. The default
				// therefore follows the current culture, and IsEmpty must compare against the same
				// resource key.
				return _control.RunBot.GetValue( InsertBeforeTextFormatStringID, SR.GetString("LD_DT_DD_P_DropIndicatorInsertBeforeTextFormatString"));
			}
			set
			{
				_control.RunBot.SetValue( InsertBeforeTextFormatStringID, value );
			}
		}

		/// <summary>
		/// Gets/Sets Insert After Text Format String.
		/// </summary>
		[LocalizedDescription("LD_DT_DI_D_InsertAfterTextFormatString")]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDefaultValue("LD_DT_DD_P_DropIndicatorInsertAfterTextFormatString")]
		[NotifyParentProperty( true )]
        [PersistenceMode(PersistenceMode.Attribute)]
		[Browsable( true )]
		public string InsertAfterTextFormatString
		{
			get
			{
				return _control.RunBot.GetValue( InsertAfterTextFormatStringID, SR.GetString("LD_DT_DD_P_DropIndicatorInsertAfterTextFormatString"));
			}
			set
			{
				_control.RunBot.SetValue( InsertAfterTextFormatStringID, value );
			}
		}

		/// <summary>
		/// Gets/Sets Insert Between Text Format String.
		/// </summary>
		[LocalizedDescription("LD_DT_DI_D_InsertBetweenTextFormatString")]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDefaultValue("LD_DT_DD_P_DropIndicatorInsertBetweenTextFormatString")]
		[PersistenceMode(PersistenceMode.Attribute)]
		[NotifyParentProperty( true )]
		[Browsable( true )]
		public string InsertBetweenTextFormatString
		{
			get
			{
				return _control.RunBot.GetValue( InsertBetweenTextFormatStringID, SR.GetString("LD_DT_DD_P_DropIndicatorInsertBetweenTextFormatString"));
			}
			set
			{
				_control.RunBot.SetValue( InsertBetweenTextFormatStringID, value );
			}
		}

		/// <summary>
		/// Gets/Sets Move To Text Format String.
		/// </summary>
		[LocalizedDescription("LD_DT_DI_D_MoveToTextFormatString")]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDefaultValue("LD_DT_DD_P_DropIndicatorMoveToTextFormatString")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty( true )]
		[Browsable( true )]
		public string MoveToTextFormatString
		{
			get
			{
				return _control.RunBot.GetValue( MoveToTextFormatStringID, SR.GetString("LD_DT_DD_P_DropIndicatorMoveToTextFormatString"));
			}
			set
			{
				_control.RunBot.SetValue( MoveToTextFormatStringID, value );
			}
		}

		/// <summary>
		/// Gets/Sets Copy To Text Format String.
		/// </summary>
		[LocalizedDescription("LD_DT_DI_D_CopyToTextFormatString")]
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDefaultValue("LD_DT_DD_P_DropIndicatorCopyToTextFormatString")]
        [PersistenceMode(PersistenceMode.Attribute)]
		[NotifyParentProperty( true )]
		[Browsable( true )]
		public string CopyToTextFormatString
		{
			get
			{
				return _control.RunBot.GetValue( CopyToTextFormatStringID, SR.GetString("LD_DT_DD_P_DropIndicatorCopyToTextFormatString"));
			}
			set
			{
				_control.RunBot.SetValue( CopyToTextFormatStringID, value );
			}
		}

		#endregion Properties
        #region Internal Properties
        /// <summary>
        /// True when Visible is true, CssClass is empty, and each format string equals its
        /// localized default. If a string is stored that equals the current culture's resource
        /// text, the indicator is still reported as empty.
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty
		{
			get
			{
				return this.Visible && 
					CssClass == string.Empty &&
					InsertBeforeTextFormatString == SR.GetString("LD_DT_DD_P_DropIndicatorInsertBeforeTextFormatString") &&
					InsertAfterTextFormatString == SR.GetString("LD_DT_DD_P_DropIndicatorInsertAfterTextFormatString") &&
					InsertBetweenTextFormatString == SR.GetString("LD_DT_DD_P_DropIndicatorInsertBetweenTextFormatString") &&
					MoveToTextFormatString == SR.GetString("LD_DT_DD_P_DropIndicatorMoveToTextFormatString") &&
					CopyToTextFormatString == SR.GetString("LD_DT_DD_P_DropIndicatorCopyToTextFormatString");
			}
		}
        #endregion Internal Properties
        #region Object Overrides
		public override string ToString()
		{
			if ( IsEmpty )
				return string.Empty;
			else
				return SR.GetString( "LD_HasData" );
		}
        #endregion Object Overrides
    }

	#endregion //DropIndicator Class

	#region EventArgs Related

	#region DataTreeNodeEventArgs Class

    /// <summary>
	/// An EventArgs object which holds DataTreeNode object,
    /// which is common across multiple events.
	/// </summary>
	public class DataTreeNodeEventArgs : System.EventArgs
    {
        private DataTreeNode _node;
        #region Constructor
        /// <summary>
        /// Constructs a DataTreeNodeEventArgs object based on
        /// DataTreeNode object passed.
        /// </summary>
        public DataTreeNodeEventArgs(DataTreeNode node)
        {
            _node = node;
        }
        #endregion Constructor
        #region Properties
        /// <summary>
        /// Gets DataTreeNode object.
        /// </summary>
        public DataTreeNode Node
        {
            get { return _node; }
        }
        #endregion Properties
    }
    #endregion DataTreeNodeEventArgs Class
    #region DataTreeNodeClickEventArgs Class
    /// <summary>
	/// An EventArgs object which holds DataTreeNode object and button,
    /// received for the Click and DoubleClick events.
	/// </summary>
	public class DataTreeNodeClickEventArgs : DataTreeNodeEventArgs
    {
        /// <summary>
        /// The -1 is always replaced by the constructor argument. The value is passed through
        /// unchanged and is not checked here.
        /// </summary>
        private int _button = -1;

        /// <summary>
        /// Constructs a DataTreeNodeClickEventArgs object based on
        /// DataTreeNode object passed and button passed.
        /// </summary>
        public DataTreeNodeClickEventArgs(DataTreeNode node, int button)
            : base(node)
        {
            _button = button;
        }
        #region Properties
        /// <summary>
        /// Gets button.
        /// </summary>
        public int Button
        {
            get { return _button; }
        }
        #endregion Properties
    }
    #endregion DataTreeNodeClickEventArgs Class
    #region DataTreeSelectionEventArgs Class

    /// <summary>
	/// An EventArgs object which holds old selected nodes and new selected nodes,
    /// received from the SelectionChanging or SelectionChanged event.
	/// </summary>
	public class DataTreeSelectionEventArgs : System.EventArgs
    {
        /// <summary>
        /// These lists are internal so code in this assembly can fill them. The constructor sets
        /// both to empty lists, so handlers never see null. Handlers receive the live list
        /// instances, not copies.
        /// </summary>
        internal List<DataTreeNode> _oldSelectedNodes = null;
        internal List<DataTreeNode> _newSelectedNodes = null;

		#region Constructor
		/// <summary>
		/// Creates a new DataTreeSelectionEventArgs object.
		/// </summary>
		public DataTreeSelectionEventArgs( )
		{
            _oldSelectedNodes = new List<DataTreeNode>();
            _newSelectedNodes = new List<DataTreeNode>();
		}
		#endregion Constructor

		#region Properties
		/// <summary>
		/// Gets old selected nodes.
		/// </summary>
		public List<DataTreeNode> OldSelectedNodes
		{
			get
			{
				return  _oldSelectedNodes;
			}
		}

		/// <summary>
		/// Gets new selected nodes.
		/// </summary>
        public List<DataTreeNode> NewSelectedNodes
		{
			get
			{
				return _newSelectedNodes;
			}
		}
        #endregion Properties
    }

	#endregion DataTreeSelectionEventArgs Class
    #region DataTreeCheckBoxSelectionEventArgs Class

    /// <summary>
    /// An EventArgs object which holds old checked nodes and new checked nodes.
    /// </summary>
    public class DataTreeCheckBoxSelectionEventArgs : System.EventArgs
    {
        /// <summary>
        /// Filled the same way as the selection lists. Both lists start empty rather than null.
        /// </summary>
        internal List<DataTreeNode> _oldCheckedNodes = null;
        internal List<DataTreeNode> _newCheckedNodes = null;

        #region Constructor
        /// <summary>
        /// Creates a new DataTreeCheckBoxSelectionEventArgs object.
        /// </summary>
        public DataTreeCheckBoxSelectionEventArgs()
        {
            _oldCheckedNodes = new List<DataTreeNode>();
            _newCheckedNodes = new List<DataTreeNode>();
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Gets old checked nodes.
        /// </summary>
        public List<DataTreeNode> OldCheckedNodes
        {
            get
            {
                return _oldCheckedNodes;
            }
        }

        /// <summary>
        /// Gets new checked  nodes.
        /// </summary>
        public List<DataTreeNode> NewCheckedNodes
        {
            get
            {
                return _newCheckedNodes;
            }
        }
        #endregion Properties
    }
    #endregion DataTreeCheckBoxSelectionEventArgs Class
    #region DataTreeNodeDroppedEventArgs Class

    /// <summary>
	/// An EventArgs object which holds source tree,
    /// source nodes, dest node, DragDropEffect and DragDropPoint values,
    /// received from the NodeDropping and NodeDropped event.
	/// </summary>
	public class DataTreeNodeDroppedEventArgs : System.EventArgs
	{
        /// <summary>
        /// The constructor stores these references as they are passed. SourceNodes may be null or
        /// shared with the caller, and the list is not copied.
        /// </summary>
        private WebDataTree _sourceTree = null;
        private List<DataTreeNode> _sourceNodes = null;
        private DataTreeNode _destNode = null;

        /// <summary>
        /// These initial values are always overwritten by the constructor. Only the constructor
        /// parameters decide the effect and drop point.
        /// </summary>
        private DragDropEffect _dragDropEffect = DragDropEffect.None;
        private DragDropPoint _dropPoint = DragDropPoint.On;

        #region Constructor
        /// <summary>
        /// Constructs a DataTreeNodeDroppedEventArgs object 
        /// based on its paramteres.
        /// </summary>
        public DataTreeNodeDroppedEventArgs(WebDataTree sourceTree,
            List<DataTreeNode> sourceNodes, DataTreeNode destNode,
            DragDropEffect dragDropEffect, DragDropPoint dropPoint)
		{
            _sourceTree = sourceTree;
            _sourceNodes = sourceNodes;
            _destNode = destNode;
            _dragDropEffect = dragDropEffect;
            _dropPoint = dropPoint;
		}
        #endregion Constructor
        #region Properties
        /// <summary>
		/// Source WebDataTree object.
		/// </summary>
		public WebDataTree SourceTree
		{
			get
			{
				return _sourceTree;
			}
		}

		/// <summary>
		/// Source DataTreeNode objects.
		/// </summary>
        public List<DataTreeNode> SourceNodes
		{
			get
			{
				return _sourceNodes;
			}
		}

		/// <summary>
		/// Destination DataTreeNode object.
		/// </summary>
		public DataTreeNode DestNode
		{
			get
			{
				return _destNode;
			}
		}

		/// <summary>
		/// Drag Drop Operation.
		/// </summary>
        public DragDropEffect DragDropEffect
		{
			get
			{
				return _dragDropEffect;
			}
		}

		/// <summary>
		/// Drop Point.
		/// </summary>
        public DragDropPoint DragDropPoint
		{
			get
			{
				return _dropPoint;
			}
		}
        #endregion Properties
    }

	#endregion DataTreeNodeDroppedEventArgs Class
    #region DataTreeCommandEventArgs Class

    /// <summary>
	/// An EventArgs object which holds DataTreeNode and 
    /// CommandEventArgs object, receieved from the DoCommand event.
	/// </summary>
	public class DataTreeCommandEventArgs : System.Web.UI.WebControls.CommandEventArgs
	{
        private object commandSource;
        private DataTreeNode node;

        /// <summary>
        /// Constructs a DataTreeCommandEventArgs object 
        /// based on its paramteres.
        /// </summary>
        public DataTreeCommandEventArgs
            (DataTreeNode node, object commandSource, System.Web.UI.WebControls.CommandEventArgs originalArgs)
            : base(originalArgs)
        {
            this.node = node;
            this.commandSource = commandSource;
        }
        #region Properties
        /// <summary>
        /// Gets source of the element receieving command.
        /// </summary>
        public object CommandSource { get { return commandSource; } }

        /// <summary>
        /// Gets DataTreeNode object receieving command.
        /// </summary>
        public DataTreeNode Node { get { return node; } }
        #endregion Properties
    }

	#endregion DataTreeCommandEventArgs Class
    #region DataTreeNodeRangeEventArgs Class

    /// <summary>
	/// An EventArgs object which holds DataTreeNodeCollection object.
	/// </summary>
	public class DataTreeNodeRangeEventArgs : System.EventArgs
	{
        private DataTreeNodeCollection _nodes;

        /// <summary>
        /// Constructs a DataTreeNodeRangeEventArgs object based on
        /// DataTreeNodeCollection object given.
        /// </summary>
        public DataTreeNodeRangeEventArgs(DataTreeNodeCollection nodes)
        {
            _nodes = nodes;
        }
        #region Properties
        /// <summary>
        /// Gets DataTreeNodeCollection object.
        /// </summary>
        public DataTreeNodeCollection Nodes
        {
            get { return _nodes; }
        }
        #endregion Properties
    }

    #endregion DataTreeNodeRangeEventArgs Class

    #endregion //EventArgs Related


}
