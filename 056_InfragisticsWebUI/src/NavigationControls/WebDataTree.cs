using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms.Design;
using System.Web.UI.Design;
using System.Design;
using System.IO;
using Design = System.Windows.Forms.Design;
using System.Collections;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using Infragistics.Web.UI.Framework.Attributes;

namespace Infragistics.Web.UI.NavigationControls
{
    /// <summary>
    /// Represents a hierarchically tree-like navigation structure based on Infragistics 
    /// object model.
    /// </summary>
    [LicenseProviderAttribute( typeof( Infragistics.Web.UI.Framework.UltraLicenseProvider ) )]
    [Designer( "Infragistics.Web.UI.Design.DataTreeDesigner,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" )]
    [UltraLicense( "WebDataTree" )]
    [ToolboxData( "<{0}:WebDataTree runat=server Width=\"200px\" Height=\"300px\" ></{0}:WebDataTree>" )]
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class WebDataTree : NavControl, System.Web.UI.IPostBackEventHandler
                , System.Web.UI.INamingContainer
    {
        #region Member Variables


        #region DataBindManagerPropertyIDs
        private const string MaxDataBindDepthID = "T9";
        private const string InitialExpandDepthID = "T10";
        private const string InitialDataBindDepthID = "T11";
        #endregion


        // Appearance
        private const string NoDataMessageID = "T12";
        
        private const string CollapseImageToolTipID = "T15";
        private const string ExpandImageToolTipID = "T16";
        private const string NodeIndentID = "T17";
        private const string CheckBoxModeID = "T18";

        #region RunBot property IDs
        private const int dataLoadingMessageID = 2;
        private const int enableAjaxID = 3;
        private const int enableConnectorLinesID = 4;
        private const int enableExpandImagesID = 6;
        private const int enableExpandOnClickID = 7;
        private const int nodeSelectionTypeID = 12;
        private const int enableWordWrapID = 13;
        private const int activeNodeID = 14;
        private const int dlMessageCssClassID = 15;
        private const int enableHotTrackingID = 16;
        private const int animationEquationTypeID = 17;
        private const int animationDurationID = 18;
        private const int enableAutoCheckingID = 20;
        private const int enableClientRenderingID = 21;
        private const int enableSinglebranchExpandID = 22;
        private const int singlebranchExpandLevelID = 23;
        private const int isClientStateDirtyID = 24;
        #endregion // RunBot property IDs

        #region Event IDs
        private const string SelectionChangedID = "SelectionChanged";
        private const string CheckBoxSelectionChangedID = "CheckBoxSelectionChanged";
        private const string NodeBoundID = "NodeBound";
        private const string NodeClickID = "NodeClick";
        private const string NodeCollapsedID = "NodeCollapsed";
        private const string TextChangedID = "TextChanged";
        private const string NodeExpandedID = "NodeExpanded";
        private const string NodePopulateID = "NodePopulateID";
        private const string ItemCommandID = "ItemCommand";
        private const string NodeDroppedID = "NodeDropped";
        private const string NodeAddedID = "NodeAdded";
        private const string NodeRemovedID = "NodeRemoved";
        #endregion // Event IDs


        private DataTreeNodeSettings _nodeSettings;
        
        private ClientBindingDataContext _clientBindingDataContext;

        private List<ClientBinding> _clientBindingSettings;

        private bool _isInsideCallback;

        private bool _initialized;

        private DataTreeAutoPostBackFlags _autoPostBackFlags;

        // Data load message

        private ITemplate _dataLoadingTemplate;

        private TemplateContainer _dataLoadingTemplateContainer;

        private ITemplate _noNodesTemplate;

        private TemplateContainer _noNodesTemplateContainer;

        private string _callbackNodeAddress;

        private string _callbackType;

        #endregion //Member Variables
        
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the WebDataTree class.
        /// </summary>
        public WebDataTree()
        {
            // Ensure "Nodes" collection is initialized and part of the "Items" collection("base")
            DataTreeNodeCollection nodesCollection = this.Nodes;
            _dragDropSetting = new DragDropSettings(this);
            // The snapshot starts empty. CallbackRender compares its keys with current node
            // addresses.
            this.AllNodesSnapshot = new Dictionary<string,DataTreeNode>();
            // This is set last, so IsInitialized reads true only after the constructor has
            // finished.
            _initialized = true;
        }
        #endregion //Constructor

        #region Items
        /// <summary>
        /// Returns a reference to a collection that represents the hierarchical objects collection in the control.
        /// </summary>
        /// <param name="item">The item that will be the container for the collections</param>
        protected internal override HierarchicalObjectCollection CreateItemsCollection(HierarchicalUIObject item)
        {
            return new DataTreeNodeCollection();
        }
        #endregion // Items
        #region CreateItem
        protected internal override HierarchicalUIObject CreateItem()
        {
            return new DataTreeNode();
        }

        internal HierarchicalUIObject CallCreateItem()
        {
            return this.CreateItem();
        }

        #endregion //CreateItem

        #region CreateRenderer
        protected override Infragistics.Web.UI.Framework.RendererBase CreateRenderer()
        {
            // Client rendering is never used in design mode, so the designer always gets the
            // server renderer.
            if (this.EnableClientRendering && !this.DesignMode)
                return new DataTreeClientRenderer();
            else
                return new DataTreeRenderer();
        }
        #endregion //CreateRenderer

        #region CreateRunBot
        protected override Infragistics.Web.UI.Framework.RunBot CreateRunBot()
        {
            return new DataTreeBot(this);
        }
        #endregion //CreateRunBot

        #region CreateDataBindingManager
        protected override DataBindingManager CreateDataBindingManager(WebControl control)
        {
            return new DataTreeBindingManager(control);
        }

        internal DataBindingManager CreateDataBindingManagerInternal(WebControl control)
        {
            return CreateDataBindingManager(control);
        }
        #endregion //CreateDataBindingManager


        #region DataBindingManagerAccessor
        /// <summary>
        /// Gets the appropriatly typed data binding manager.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTreeBindingManager DataBindingManager
        {
            get
            {
                return base.DataBindingManager as DataTreeBindingManager;
            }
        }
        #endregion //DataBindingManagerAccessor

        #region Methods

        #region ClearDataItems

        protected override void ClearDataItems()
        {
            // During a callback the current items are kept, because the populate branch reuses an
            // existing node as the binding root.
            if (this._isInsideCallback == false)
            {
                this.Items.Clear();
            }
        }
        #endregion // ClearDataItems

        #region CreateDataSourceSelectArguments
        /// <summary>
        /// Returns a DataSourceSelectArguments object with empty DataSourceViewName property.  
        /// This is necessary for retrieving data from the XmlDataSource.
        /// </summary>
        protected override DataSourceSelectArguments CreateDataSourceSelectArguments()
        {
            // The empty view name is needed to retrieve data from an XmlDataSource.
            return new DataSourceSelectArguments("");
        }
       
        #endregion //CreateDataSourceSelectArguments
      
        #endregion //Methods
        
        #region Properties

        #region Public Properties
        #region IsInitialized

        /// <summary>
        /// Indicates whether the control has completed its initialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsInitialized
        {
            get { return _initialized; }
        }

        #endregion //IsInitialized


        #region DataBindingProperties
        /// <summary>
        /// Maximum depth returned by databinding operations. 
        /// Depth starts at 1 for root nodes and increments at each level. 
        /// Nodes at a Depth greater than MaxDataBindDepth will be created in the control but not returned from the DataSource.
        /// </summary>
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("LD_DT_P_MaxDataBindDepth")]
        [DefaultValue(-1)]
        public int MaxDataBindDepth
        {
            // -1 is the default and means no depth limit applies.
            get { return this.RunBot.GetValue<int>(MaxDataBindDepthID, -1); }
            set { this.RunBot.SetValue(MaxDataBindDepthID, value); }
        }

        /// <summary>
        /// Nodes at this Depth and greater will be collapsed when the control is loaded.
        /// Depth starts at 1 for root nodes and increments at each level.
        /// Nodes at an Depth greater than MaxDataBindDepth will be created in the control but not returned from the DataSource.
        /// </summary>
        [LocalizedDescription("LD_DT_P_InitialExpandDepth")]
        [LocalizedCategory("LC_Data")]
        [DefaultValue(-1)]
        public int InitialExpandDepth
        {
            get { return this.RunBot.GetValue<int>(InitialExpandDepthID, -1); }
            set { this.RunBot.SetValue(InitialExpandDepthID, value); }
        }

        /// <summary>
        /// Returns data to the specified Depth.  
        /// Depth starts at 1 for root nodes and increments at each level.
        /// If InitialDataBindDepth is greater than MaxDataBindDepth, MaxDataBindDepth will be used.
        /// Setting InitialDataBindDepth causes AJAX callbacks (with respect to databinding) to retrieve data from 
        /// InitialDataBindDepth + 1 (unless InitialDataBindDepth is -1).
        /// </summary>
        [LocalizedCategory("LC_Data")]
        [LocalizedDescription("LD_DT_P_InitialDataBindDepth")]
        [DefaultValue(-1)]
        public int InitialDataBindDepth
        {
            // -1 is the default. Any other value makes AJAX data binding start at this depth plus
            // one.
            get { return this.RunBot.GetValue<int>(InitialDataBindDepthID, -1); }
            set { this.RunBot.SetValue(InitialDataBindDepthID, value); }
        }
        #endregion // DataBindingProperties

        #region CollapseImageToolTip

        /// <summary>
        /// Gets/sets the tool tip of the collapse image.
        /// </summary>
        [LocalizedDescription("LD_DT_P_CollapseImageToolTip")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue("Collapse {0}")]
        public string CollapseImageToolTip
        {
            // {0} is a format placeholder in the tool tip text.
            get { return this.RunBot.GetValue<string>(CollapseImageToolTipID, "Collapse {0}"); }
            set { this.RunBot.SetValue(CollapseImageToolTipID, value); }
        }
        #endregion // CollapseImageToolTip

        #region ExpandImageToolTip

        /// <summary>
        /// Gets/sets the tool tip of the expand image.
        /// </summary>
        [DefaultValue("Expand {0}")]
        [LocalizedDescription("LD_DT_P_ExpandImageToolTip")]
        [LocalizedCategory("LC_Appearance")]
        public string ExpandImageToolTip
        {
            get { return this.RunBot.GetValue<string>(ExpandImageToolTipID, "Expand {0}"); }
            set { this.RunBot.SetValue(ExpandImageToolTipID, value); }
        }
        #endregion // ExpandImageToolTip

        #region EnableAjax

        /// <summary>
        /// Gets/sets the value to indicate whether ajax capabilities have been enabled.
        /// </summary>
        [LocalizedCategory("LC_Data")]
        [DefaultValue(true)]
        [LocalizedDescription("LD_DT_P_EnableAjax")]
        public bool EnableAjax
        {
            get { return this.RunBot.GetValue<bool>(enableAjaxID, true); }
            set { this.RunBot.SetValue(enableAjaxID, value); }
        }
        #endregion // EnableAjax

        #region EnableConnectorLines
        /// <summary>
        /// Gets/sets a value specifying whether the nodes should be connected by lines
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_DT_P_EnableConnectorLines")]
        [DefaultValue(false)]
        public bool EnableConnectorLines
        {
            get { return this.RunBot.GetValue<bool>(enableConnectorLinesID, false); }
            set { this.RunBot.SetValue(enableConnectorLinesID, value); }
        }
        #endregion

        #region NodeIndent
        /// <summary>
        /// Gets the indentation of nodes in pixels
        /// </summary>
        [LocalizedDescription("LD_DT_P_NodeIndent")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue(20)]
        public int NodeIndent
        {
            get { return this.RunBot.GetValue<int>(NodeIndentID, 20); }
            set { this.RunBot.SetValue(NodeIndentID, value); }
        }
        #endregion // NodeIndent




        #region EnableWordWrapping

        /// <summary>
        /// Gets/sets the option whether to wrap the node TEXT or not.
        /// </summary>
        [DefaultValue(false)]
        [LocalizedDescription("LD_DT_P_EnableWordWrapping")]
        [LocalizedCategory("LC_Appearance")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool EnableWordWrapping
        {
            get { return this.RunBot.GetValue<bool>(enableWordWrapID, false); }
            set { this.RunBot.SetValue(enableWordWrapID, value); }
        }
        #endregion // EnableWordWrapping

        #region DataLoadingMessage
        /// <summary>
        /// Gets/Sets the value of the display text that displayed during ajax data loading.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_DT_P_DataLoadingMessage")]
        [DefaultValue("")]
        public string DataLoadingMessage
        {
            get { return this.RunBot.GetValue<string>(dataLoadingMessageID, ""); }
            set { this.RunBot.SetValue(dataLoadingMessageID, value); }
        }
        #endregion // DataLoadingMessage

        #region DataLoadingTempalete
        /// <summary>
        /// Gets/Sets the Display Layout used when the data load message is displayed.
        /// </summary>
        [TemplateContainer(typeof(TemplateContainer))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_DT_P_DataLoadingMessageTemplate")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Browsable(false)]
        [Bindable(false)]
        public virtual ITemplate DataLoadingTemplate
        {
            get { return this._dataLoadingTemplate; }
            set { this._dataLoadingTemplate = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TemplateContainer DataLoadingTemplateContainer
        {
            get
            {
                if (_dataLoadingTemplateContainer == null)
                    _dataLoadingTemplateContainer = new TemplateContainer(this);
                return _dataLoadingTemplateContainer;
            }
        }
        #endregion // DataLoadingTempalete

        #region DataLoadingMessageCssClass

        /// <summary>
        /// Gets/Sets the css class of the data loading message.
        /// </summary>
        [LocalizedDescription("LD_DT_P_DataLoadingMessageCssClass")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue("")]
        public string DataLoadingMessageCssClass
        {
            get { return this.RunBot.GetValue<string>(dlMessageCssClassID, ""); }
            set { this.RunBot.SetValue(dlMessageCssClassID, value); }
        }
        #endregion // DataLoadingMessageCssClass

        #region NoNodesTemplate
        /// <summary>
        /// Gets/Sets the template displayed when the tree has no nodes.
        /// </summary>
        [LocalizedDescription("LD_DT_P_NoNodesTemplate")]
        [Bindable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        [TemplateContainer(typeof(TemplateContainer))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public virtual ITemplate NoNodesTemplate
        {
            get { return this._noNodesTemplate; }
            set { this._noNodesTemplate = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TemplateContainer NoNodesTemplateContainer
        {
            get
            {
                if (_noNodesTemplateContainer == null)
                    _noNodesTemplateContainer = new TemplateContainer(this);
                return _noNodesTemplateContainer;
            }
        }
        #endregion // NoNodesTemplate


        #region EnableExpandImages

        /// <summary>
        /// Gets/sets the value to indicate whether the default expand/collapse images should be shown or not.
        /// </summary>
        [LocalizedDescription("LD_DT_P_EnableExpandImages")]
        [DefaultValue(true)]
        [LocalizedCategory("LC_Appearance")]
        public bool EnableExpandImages
        {
            get { return this.RunBot.GetValue<bool>(enableExpandImagesID, true); }
            set { this.RunBot.SetValue(enableExpandImagesID, value); }
        }
        #endregion // EnableExpandImages

        #region EnableExpandOnClick
        /// <summary>
        /// Gets/Sets flag to determine if the expanding node will occur on a click event.
        /// </summary>
        [DefaultValue(false)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DT_P_EnableExpandOnClick")]
        public bool EnableExpandOnClick
        {
            get { return this.RunBot.GetValue<bool>(enableExpandOnClickID, false); }
            set { this.RunBot.SetValue(enableExpandOnClickID, value); }
        }
        #endregion // EnableExpandOnClick

        #region EnableHotTracking
        /// <summary>
        /// Gets/Sets the enable hot tracking flag.
        /// </summary>
        [LocalizedDescription("LD_DT_P_EnableHotTracking")]
        [DefaultValue(false)]
        [LocalizedCategory("LC_Behavior")]
        public bool EnableHotTracking
        {
            get { return this.RunBot.GetValue<bool>(enableHotTrackingID, false); }
            set { this.RunBot.SetValue(enableHotTrackingID, value); }
        }
        #endregion // EnableHotTracking

        #region EnableSingleBranchExpand
        /// <summary>
        /// Gets/Sets the EnableSingleBranchExpand.
        /// </summary>
        [DefaultValue(false)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DT_P_SingleBranchExpand")]
        public bool EnableSingleBranchExpand
        {
            get { return this.RunBot.GetValue<bool>(enableSinglebranchExpandID, false); }
            set { this.RunBot.SetValue(enableSinglebranchExpandID, value); }
        }
        #endregion // EnableSingleBranchExpand

        #region SingleBranchExpandLevel
        /// <summary>
        /// Gets/Sets the SingleBranchExpandLevel.
        /// </summary>
        [LocalizedDescription("LD_DT_P_SingleBranchExpandLevel")]
        [DefaultValue(-1)]
        [LocalizedCategory("LC_Behavior")]
        public int SingleBranchExpandLevel
        {
            get { return this.RunBot.GetValue<int>(singlebranchExpandLevelID, -1); }
            set { this.RunBot.SetValue(singlebranchExpandLevelID, value); }
        }
        #endregion // SingleBranchExpandLevel

        private DragDropSettings _dragDropSetting;

        #region DragDropSetting
        /// <summary>
        /// Returns the Drag and Drop Settings
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DT_P_DragDropSettings")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DragDropSettings DragDropSettings
        {
            get { return this._dragDropSetting; }
        }

        #endregion //DragDropSetting

        internal Dictionary<string, DataTreeNode> AllNodesSnapshot { get; set; }

        
        #region SelectionType
        /// <summary>
        ///   <para>Gets/sets the selection that is allowed in the Node control.</para>
        /// </summary>
        [LocalizedDescription("LD_DT_P_SelectionType")]
        [LocalizedCategory("LC_Behavior")]
        [DefaultValue(NodeSelectionTypes.None)]
        public NodeSelectionTypes SelectionType
        {
            // The enum is read back as an int, with None as the default when no value has been
            // set.
            get { return (NodeSelectionTypes)this.RunBot.GetValue<int>(nodeSelectionTypeID, (int)NodeSelectionTypes.None); }
            set { this.RunBot.SetValue(nodeSelectionTypeID, value); }
        }
        #endregion // SelectionType
        #region AnimationEquationType
        /// <summary>
        ///   <para>Gets/sets the equation type used in the animation</para>
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue(AnimationEquationTypes.None)]
        [LocalizedDescription("LD_DT_P_AnimationEquationType")]
        public AnimationEquationTypes AnimationEquationType
        {
            get { return (AnimationEquationTypes)this.RunBot.GetValue<int>(animationEquationTypeID, (int)AnimationEquationTypes.None); }
            set { this.RunBot.SetValue(animationEquationTypeID, value); }
        }
        #endregion // AnimationEquationType

        #region AnimationDuration
        /// <summary>
        ///   <para>Gets/sets the aniamtion duration</para>
        /// </summary>
        [DefaultValue(1000)]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_DT_P_AnimationDuration")]
        public int AnimationDuration
        {
            get { return this.RunBot.GetValue<int>(animationDurationID, 1000); }
            set { this.RunBot.SetValue(animationDurationID, value); }
        }
        #endregion // AnimationDuration

        #region SelectedNodes

        /// <summary>
        /// Selected nodes are collected depth-first in pre-order: a parent comes before its
        /// children, and siblings keep collection order.
        /// </summary>
        private void addSelectedNodes(List<DataTreeNode> list, DataTreeNode dtn)
        {
            if (dtn.Selected)
                list.Add(dtn);
            DataTreeNodeCollection dtnc = dtn.Nodes;
            for (int i = 0; i < dtnc.Count; i++)
                addSelectedNodes(list, (DataTreeNode)dtnc.GetItem(i));
        }

        /// <summary>
        /// Gets all the selected nodes
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataTreeNode> SelectedNodes
        {
            get
            {
                List<DataTreeNode> list = new List<DataTreeNode>();
                NavItemCollection nic = this.Items;
                DataTreeNode node;
                for (int i = 0; i < nic.Count; i++)
                {
                    node = (DataTreeNode)nic.GetItem(i);
                    addSelectedNodes(list, node);
                }
                return list;
            }
        }

        public void ClearSelection()
        {
            // SelectedNodes builds a new list, so clearing Selected while iterating does not alter
            // the sequence being enumerated.
            foreach (DataTreeNode node in this.SelectedNodes)
                node.Selected = false;
        }

        #endregion SelectedNodes
        

        #region CheckedNodes

        /// <summary>
        /// Gets all the checked nodes
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataTreeNode> CheckedNodes
        {
            get
            {
                List<DataTreeNode> list = new List<DataTreeNode>();
                // This walks AllNodes, so the result follows the order of AllItems and includes
                // nodes at every level.
                foreach (DataTreeNode node in AllNodes)
                    if (node.CheckBox.State == CheckBoxState.Checked)
                        list.Add(node);
                return list;
            }
        }

        #endregion // CheckedNodes
        #region CheckBoxMode
        /// <summary>
        /// Gets/Sets the CheckBoxMode.
        /// </summary>
        [DefaultValue(CheckBoxMode.Off)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DT_P_CheckBoxMode")]
        public CheckBoxMode CheckBoxMode
        {
            // Unlike the other enum properties, the value is read as a boxed object rather than as
            // an int and then cast.
            get { return (CheckBoxMode)this.RunBot.GetValue(CheckBoxModeID, (object)CheckBoxMode.Off); }
            set { this.RunBot.SetValue(CheckBoxModeID, value); }
        }

        #endregion // CheckBoxMode
        #region EnableAutoChecking
        /// <summary>
        /// Gets/Sets the enable auto checking flag.
        /// </summary>
        [LocalizedDescription("LD_DT_P_EnableAutoChecking")]
        [DefaultValue(true)]
        [LocalizedCategory("LC_Behavior")]
        public bool EnableAutoChecking
        {
            get { return this.RunBot.GetValue<bool>(enableAutoCheckingID, true); }
            set { this.RunBot.SetValue(enableAutoCheckingID, value); }
        }
        #endregion // EnableAutoChecking

        #region NodeContentsHeight
        private Unit _nodeContentsHeight = Unit.Empty;
        [DefaultValue(typeof(Unit), "0")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedCategory("LC_Appearance")]
        internal Unit NodeContentsHeight
        {
            get { return _nodeContentsHeight; }
            set { _nodeContentsHeight = value; }
        }
        #endregion // NodeContentsHeight
        
        #region ActiveNode
        /// <summary>
        /// Gets/sets the active node
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DataTreeNode ActiveNode
        {
            get
            {
                string address = RunBot.GetValue<string>(activeNodeID, null);
                if (address != null)
                    return (DataTreeNode)ResolveItem(address.Split(new char[]{','})[0]);
                else
                    return null;
            }
            set
            {
                // A null value clears the active node by storing a null address.
                string address = null;
                if (value != null)
                {
                    address = value.FullAddress;
                    DataTreeNode parent = value.ParentNode;
                    // A node under any collapsed ancestor is not stored. The setter then returns
                    // and leaves the previous active node in place.
                    for (; parent != null; parent = parent.ParentNode)
                    {
                        if (parent.Expanded == false)
                            return;
                    }
                }
                RunBot.SetValue(activeNodeID, address);
            }
        }
        #endregion //ActiveNode

        #region AjaxIndicator

        /// <summary>
        /// Gets the object that contains AjaxIndicator properties
        /// </summary>
        [LocalizedDescription("LD_DD_P_AjaxIndicator")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("LC_Behavior")]
        public AjaxIndicator AjaxIndicator
        {
            get
            {
                return this.RunBot.AjaxIndicator;
            }
        }

        /// <summary>
        /// Determines whether the AjaxIndicator should be serialized.
        /// </summary>
        protected bool ShouldSerializeAjaxIndicator()
        {
            return (this.AjaxIndicator.IsEmpty == false);
        }

        /// <summary>
        /// Resets the AjaxIndicator to empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAjaxIndicator()
        {
            this.AjaxIndicator.Reset();
        }

        #endregion // AjaxIndicator

        #region AutoPostBackFlags
        /// <summary>
        /// Returns a reference to a data structure, which specifies automatic postback actions of Tree.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_DT_P_AutoPostBackFlags")]
        public DataTreeAutoPostBackFlags AutoPostBackFlags
        {
            get {
                // This is created lazily and starts tracking view state when the control already
                // tracks it.
                if (_autoPostBackFlags == null)
                    _autoPostBackFlags = new DataTreeAutoPostBackFlags(this.IsTrackingViewState);
                return _autoPostBackFlags; }
            set
            {
                _autoPostBackFlags = value;
            }
        }

        #endregion

        
        #region Client Rendering Properties

        #region EnableClientRendering
        /// <summary>
        /// Gets/Sets the enable client rendering flag.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DT_P_EnableAutoChecking")]
        [DefaultValue(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableClientRendering
        {
            get { return this.RunBot.GetValue<bool>(enableClientRenderingID, false); }
            set { this.RunBot.SetValue(enableClientRenderingID, value); }
        }
        #endregion // EnableClientRendering

        #region ClientBindingSettings
        /// <summary>
        /// Returns a reference to a data structure, which contains client templates.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [LocalizedDescription("LD_DT_P_ClientBindingSettings")]
        [LocalizedCategory("LC_ClientBinding")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        internal List<ClientBinding> ClientBindingSettings
        {
            get
            {
                if (this._clientBindingSettings == null)
                {
                    this._clientBindingSettings = new List<ClientBinding>();
                }

                return this._clientBindingSettings;
            }
        }
        #endregion ClientBindingSettings

        #region ClientBindingDataContext
        /// <summary>
        /// Gets a reference to a data structure that represents the client binding data context.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [LocalizedDescription("LD_DT_P_ClientBindingDataContext")]
        [LocalizedCategory("LC_ClientBinding")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal ClientBindingDataContext ClientBindingDataContext
        {
            get
            {
                if (this._clientBindingDataContext == null)
                {
                    this._clientBindingDataContext = new ClientBindingDataContext();
                }

                return this._clientBindingDataContext;
            }
        }
        #endregion ClientBindingDataContext

        #region EnableRenderingTemplatesInTables
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(true)]
        [Browsable(false)]
        internal bool EnableRenderingTemplatesInTables
        {
            get { return this.RunBot.GetValue<bool>("dt_tabletemplates", true); }
            set { this.RunBot.SetValue("dt_tabletemplates", value); }
        }
        #endregion // EnableRenderingTemplatesInTables

        #endregion // Client Rendering Properties
        
        #region IsClientStateDirty

        [DefaultValue(false)]
        [Browsable(false)]
        internal bool IsClientStateDirty
        {
            get { return this.RunBot.GetValue<bool>(isClientStateDirtyID, false); }
            set { this.RunBot.SetValue(isClientStateDirtyID, value); }
        }
        #endregion IsClientStateDirty

        #region NodeSettings
        /// <summary>
        /// Returns a reference to a data structure, which contains styles applied to nodes of Node control.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_DT_P_NodeSettings")]
        [LocalizedCategory("LC_Behavior")]
        public DataTreeNodeSettings NodeSettings
        {
            get {
                if (this._nodeSettings == null)
                {
                    this._nodeSettings = new DataTreeNodeSettings();
                }
                return this._nodeSettings; }
        }
        #endregion NodeSettings

        #region Nodes
        /// <summary>
        /// Returns reference to a collection of Tree nodes.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Editor("Infragistics.Web.UI.Design.HierarchicalCollectionTypeEditor,Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DT_P_Nodes")]
        public DataTreeNodeCollection Nodes
        {
            get { return this.Items as DataTreeNodeCollection; }
        }
        #endregion // Nodes
        #region  AllNodes
        /// <summary>
        /// Gets a reference to a <see cref="System.Collections.ArrayList"/> containing all nodes
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.ArrayList AllNodes
        {
            get
            {
                return this.AllItems;
            }
        }
        #endregion
        #endregion // Public Properties
        #endregion //Properties

        #region Render
        #region Event handling

        protected override void RaisePostDataChangedEvent()
        {
            // In an AJAX callback the data is always bound again, because the nodes produced by
            // the binding engine are detached from the control and the populated node must be
            // rebuilt.
            if (this.EnableAjax && this.IsInsideCallback)
            {
                // We need to restructure the node used to populate the callback. 
                // All the nodes from the databindingengine are detached from the control
                this.DataBind();
            }
                
            // I believe the only time raisepostbackdatachanged won't be called in ASP 1.0 is if viewstate is disabled
            // when there is state to restore. In ASP 2.0 it will be called, regardless, after the databind
            else if (!this.EnableViewStateInternal || this.RequiresDataBinding)
            {
                this.DataBind();
            }

            // Postback data handling runs after any rebind, so it works against the rebuilt nodes.
            this.RunBot.HandleRaisePostDataChangedEvent();
        }
        protected override bool OnBubbleEvent(object source, EventArgs e)
        {
            //here we should reiceve only the command event from the node template buttons
            if (e is CommandEventArgs)
            {
                DataTreeNode node = null;
                Control ctrl = source as Control;
                // The search starts at the parent of the source, so the source itself is never
                // taken as the container.
                ctrl = ctrl.Parent;
                //must find the node template container to get the node for the command
                while (ctrl != null)
                {
                    if (ctrl is TemplateContainer)
                    {
                        // The ID of the template container is the node address. If it resolves to
                        // no node, the search stops and the event keeps bubbling.
                        node = (DataTreeNode)ResolveItem(ctrl.ID);
                        if (node == null)
                            break;
                        DataTreeCommandEventArgs dtnE =
                            new DataTreeCommandEventArgs(node, source, e as CommandEventArgs);
                        OnItemCommand(dtnE);
                        // Returning true stops the event from bubbling further up to parent
                        // controls.
                        return true; // tells the ASP.net to stop bubbling this event  
                    }
                    ctrl = ctrl.Parent;
                }
            }
            return false;
        }
        #endregion

        #region ItemCommand

        /// <summary>
        /// The Command Event. This event is raized when the user clicks on a Button field in the DataTreeNode.
        /// </summary>
        [LocalizedCategory("Data")]
        [LocalizedDescription("LD_DT_E_ItemCommand")]
        public event DataTreeCommandEventHandler ItemCommand
        {
            add
            {
                this.Events.AddHandler(ItemCommandID, value);
            }
            remove
            {
                this.Events.RemoveHandler(ItemCommandID, value);
            }
        }


        /// <summary>
        /// The method that raises the <see cref="ItemCommand"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnItemCommand(DataTreeCommandEventArgs e)
        {
            DataTreeCommandEventHandler handler = this.Events[ItemCommandID] as DataTreeCommandEventHandler;

            if (handler != null)
                handler(this, e);
        }

        #endregion // ItemCommand

        #region SelectionChanged
        ///<summary>
        /// Notifies the consumer that the selection state has changed.
        ///</summary>
        [LocalizedDescription("LD_DT_E_SelectionChanged")]
        public event DataTreeSelectionEventHandler SelectionChanged
        {
            add
            {
                this.Events.AddHandler(SelectionChangedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(SelectionChangedID, value);
            }
        }

        ///<summary>
        /// Raises the SelectionChanged event.
        ///</summary>
        protected internal virtual void OnSelectionChanged(DataTreeSelectionEventArgs e)
        {
            DataTreeSelectionEventHandler handler = (DataTreeSelectionEventHandler)this.Events[SelectionChangedID];
            if (handler != null)
                handler(this, e);
        }
        #endregion // SelectionChanged

        #region CheckBoxSelectionChanged
        ///<summary>
        /// Notifies the consumer that the check state has changed.
        ///</summary>
        [LocalizedDescription("LD_DT_E_CheckBoxSelectionChanged")]
        public event DataTreeCheckBoxSelectionEventHandler CheckBoxSelectionChanged
        {
            add
            {
                this.Events.AddHandler(CheckBoxSelectionChangedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(CheckBoxSelectionChangedID, value);
            }
        }

        ///<summary>
        /// Raises the CheckBoxSelectionChanged event.
        ///</summary>
        protected internal virtual void OnCheckBoxSelectionChanged(DataTreeCheckBoxSelectionEventArgs e)
        {
            DataTreeCheckBoxSelectionEventHandler handler = (DataTreeCheckBoxSelectionEventHandler)this.Events[CheckBoxSelectionChangedID];
            if (handler != null)
                handler(this, e);
        }
        #endregion // CheckBoxSelectionChanged
        #region NodeBound
        /// <summary>
        /// The NodeDataBound Event. This event is raized when the data is bound to a DataTreeNode.
        /// </summary>
        [LocalizedCategory("Data")]
        [LocalizedDescription("LD_DT_E_NodeBound")]
        public event DataTreeNodeEventHandler NodeBound
        {
            add
            {
                this.Events.AddHandler(NodeBoundID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodeBoundID, value);
            }
        }

        /// <summary>
        /// The method that raises the <see cref="NodeBound"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodeBound(DataTreeNodeEventArgs e)
        {
            DataTreeNodeEventHandler handler = this.Events[NodeBoundID] as DataTreeNodeEventHandler;

            if (handler != null)
                handler(this, e);
        }
        #endregion // NodeBound |

        #region NodeClick

        /// <summary>
        /// The Click Event. This event is raized when the user clicks on a DataTreeNode.
        /// </summary>
        [LocalizedDescription("LD_DT_E_NodeClick")]
        public event DataTreeNodeClickEventHandler NodeClick
        {
            add
            {
                this.Events.AddHandler(NodeClickID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodeClickID, value);
            }
        }

        /// <summary>
        /// This lets callers check whether any NodeClick handler is attached before doing click
        /// work.
        /// </summary>
        protected internal bool HasNodeClick
        {
            get { return (this.Events[NodeClickID] != null); }
        }

        /// <summary>
        /// The method that raises the <see cref="NodeClick"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodeClick(DataTreeNodeClickEventArgs e)
        {
            DataTreeNodeClickEventHandler handler = this.Events[NodeClickID] as DataTreeNodeClickEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // NodeClick

        #region NodeCollapsed
        /// <summary>
        /// The Collapsed Event. This event is raized when the DataTreeNode is collapsed.
        /// </summary>
        [LocalizedDescription("LD_DT_E_NodeCollapsed")]
        public event DataTreeNodeEventHandler NodeCollapsed
        {
            add
            {
                this.Events.AddHandler(NodeCollapsedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodeCollapsedID, value);
            }
        }

        /// <summary>
        /// The method that raises the <see cref="NodeCollapsed"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodeCollapsed(DataTreeNodeEventArgs e)
        {
            DataTreeNodeEventHandler handler = this.Events[NodeCollapsedID] as DataTreeNodeEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // NodeCollapsed

        #region NodeDropped
        /// <summary>
        /// The Dropped Event. This event is raized when the DataTreeNode is dropping.
        /// </summary>
        [LocalizedDescription("LD_DT_E_NodeDropped")]
        public event DataTreeNodeDroppedEventHandler NodeDropped
        {
            add
            {
                this.Events.AddHandler(NodeDroppedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodeDroppedID, value);
            }
        }

        protected internal bool HasNodeDropped
        {
            get { return !(this.Events[NodeDroppedID] == null); }
        }

        /// <summary>
        /// The method that raises the <see cref="NodeDropped"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodeDropped(DataTreeNodeDroppedEventArgs e)
        {
            DataTreeNodeDroppedEventHandler handler = this.Events[NodeDroppedID] as DataTreeNodeDroppedEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // NodeDropped

        #region NodeAdded
        /// <summary>
        /// The NodeAdded Event. This event is raized when the DataTreeNode is added.
        /// </summary>
        [LocalizedDescription("LD_DT_E_NodeAdded")]
        public event DataTreeNodeAddedEventHandler NodeAdded
        {
            add
            {
                this.Events.AddHandler(NodeAddedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodeAddedID, value);
            }
        }

        protected internal bool HasNodeAdded
        {
            get { return (this.Events[NodeAddedID] != null); }
        }

        /// <summary>
        /// The method that raises the <see cref="NodeAdded"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodeAdded(DataTreeNodeRangeEventArgs e)
        {
            DataTreeNodeAddedEventHandler handler = this.Events[NodeAddedID] as DataTreeNodeAddedEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // NodeAdded
        #region NodeRemoved
        /// <summary>
        /// The NodeRemoved Event. This event is raized when the DataTreeNode is removed.
        /// </summary>
        [LocalizedDescription("LD_DT_E_NodeRemoved")]
        public event DataTreeNodeRemovedEventHandler NodeRemoved
        {
            add
            {
                this.Events.AddHandler(NodeRemovedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodeRemovedID, value);
            }
        }

        protected internal bool HasNodeRemoved
        {
            get { return !(this.Events[NodeRemovedID] == null); }
        }

        /// <summary>
        /// The method that raises the <see cref="NodeRemoved"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodeRemoved(DataTreeNodeRangeEventArgs e)
        {
            DataTreeNodeRemovedEventHandler handler = this.Events[NodeRemovedID] as DataTreeNodeRemovedEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // NodeRemoved
        #region TextChanged
        /// <summary>
        /// The ChangedText Event. This event is raized when the text in the DataTreeNode is changed.
        /// </summary>
        [LocalizedDescription("LD_DT_E_TextChanged")]
        public event DataTreeNodeEventHandler TextChanged
        {
            add
            {
                this.Events.AddHandler(TextChangedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(TextChangedID, value);
            }
        }

        /// <summary>
        /// The method that raises the <see cref="TextChanged"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnTextChanged(DataTreeNodeEventArgs e)
        {
            DataTreeNodeEventHandler handler = this.Events[TextChangedID] as DataTreeNodeEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // TextChanged

        #region NodeExpanded
        /// <summary>
        /// The Expanded Event. This event is raized when the DataTreeNode is expanded.
        /// </summary>
        [LocalizedDescription("LD_DT_E_NodeExpanded")]
        public event DataTreeNodeEventHandler NodeExpanded
        {
            add
            {
                this.Events.AddHandler(NodeExpandedID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodeExpandedID, value);
            }
        }

        /// <summary>
        /// The method that raises the <see cref="NodeExpanded"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodeExpanded(DataTreeNodeEventArgs e)
        {
            // Single-branch expansion collapses the siblings of a node that has just expanded, but
            // only while the node is still expanded and its level is within
            // SingleBranchExpandLevel. A value of -1 means any level.
            if (this.EnableSingleBranchExpand)
            {
                if (e.Node.Expanded == true && (this.SingleBranchExpandLevel == -1 || e.Node.Level <= this.SingleBranchExpandLevel))
                {
                    // Root nodes are the siblings when there is no parent node.
                    DataTreeNodeCollection dtnc = e.Node.ParentNode == null ? this.Nodes : e.Node.ParentNode.Nodes;
                    foreach (DataTreeNode node in dtnc)
                    {
                        // Setting Expanded on a sibling directly changes its state; the expanded
                        // node itself is skipped.
                        if (node != e.Node)
                            node.Expanded = false;
                    }
                }
            }
            // Handlers run after the siblings have been collapsed, so they see the resulting
            // single branch.
            DataTreeNodeEventHandler handler = this.Events[NodeExpandedID] as DataTreeNodeEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // NodeExpanded
        #region NodePopulate
        /// <summary>
        /// The Populate Event. This event is raized when the DataTreeNode is being populated.
        /// </summary>
        [LocalizedDescription("LD_DT_E_NodePopulate")]
        public event DataTreeNodeEventHandler NodePopulate
        {
            add
            {
                this.Events.AddHandler(NodePopulateID, value);
            }
            remove
            {
                this.Events.RemoveHandler(NodePopulateID, value);
            }
        }

        /// <summary>
        /// The method that raises the <see cref="NodePopulate"/> event
        /// </summary>
        /// <param name="e">The information on the event</param>
        protected internal virtual void OnNodePopulate(DataTreeNodeEventArgs e)
        {
            DataTreeNodeEventHandler handler = this.Events[NodePopulateID] as DataTreeNodeEventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion // NodePopulate

        #region Client events
        #region ClientEvents
        /// <summary>
        /// Returns a reference to a data structure, which specifies client event actions.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_DT_P_ClientEvents")]
        [LocalizedCategory("LC_Behavior")]
        public virtual DataTreeClientEvents ClientEvents
        {
            get { return (DataTreeClientEvents)GetClientEventsObject(); }
        }

        /// <summary>
        /// Creates new ClientEvents if they are currently <b>null</b>.
        /// </summary>
        protected override ClientEventsBase CreateClientEvents()
        {
            // New client events begin tracking view state if the control is already tracking.
            return new DataTreeClientEvents(this, this.IsTrackingViewState);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected new bool ShouldSerializeClientEvents()
        {
            return (this.ClientEvents.IsEmpty == false);
        }
        #endregion // ClientEvents
        #endregion // Client events

        #region Private/Internal Methods and Properties
        #region Properties

        #region IsInsideCallback
        /// <summary>
        /// Gets a flag that determines whether this control is inside of the callback or not.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsInsideCallback
        {
            get { return this._isInsideCallback; }
        }
        #endregion // IsInsideCallback
        #region CallbackNodeAddress

        protected internal string CallbackNodeAddress
        {
            get { return this._callbackNodeAddress; }
        }
        #endregion // CallbackNodeAddress

        #region CallbackType

        protected internal string CallbackType
        {
            get { return _callbackType; }
        }
        #endregion // CallbackType

        internal bool EnableViewStateInternal
        {
            get
            {
                // View state counts as enabled only when this control and every parent up to the
                // root have it enabled. One disabled ancestor gives false.
                Control current = this;
                do
                {
                    if (current.EnableViewState == false)
                        return false;

                    current = current.Parent;
                }
                while (current != null);

                return true;
            }
        }
        #endregion // Properties
        #region Event Logic
        #region CallbackCreated
        /// <summary>
        /// Handles the CallbackCreated event.
        /// </summary>
        /// <param name="callbackObject"></param>
        protected override void CallbackCreated(CallbackObject callbackObject)
        {
            // This is set first so that ClearDataItems keeps the existing items and
            // RaisePostDataChangedEvent rebinds for this callback.
            this._isInsideCallback = true;

            // A "type" entry marks populate and edit callbacks, while an "eventName" entry marks
            // click, drop, add and remove callbacks. The two are checked in that order, so "type"
            // wins when both are present.
            if (callbackObject.Context.ContainsKey("type"))
            {
                this._callbackType = (string)callbackObject.Context["type"];
                string adr;
                DataTreeNode node = null;
                DataTreeNode parentNode = null;
                switch (this._callbackType)
                {
                    case "populate":

                        this._callbackNodeAddress = (string)callbackObject.Context["parent"];

                        string dataPath = (string)callbackObject.Context["dataPath"];
                        
                        parentNode = null;

                        if (this.IsTrackingViewState && this.EnableViewStateInternal)
                        {
                            parentNode = (DataTreeNode)this.ResolveItem(this._callbackNodeAddress);

                            string parentNodeFullAddress = parentNode.FullAddress;

                            parentNode.Nodes.Clear();
                        }
                        else
                        {
                            parentNode = new CallbackParentNode(this);
                        }
                                                
                        // The node is attached to this control and marked expanded before it
                        // becomes the binding root, so the nodes bound under it belong to this
                        // tree and are shown open.
                        parentNode.NavControl = this;
                        parentNode.DataPath = dataPath;
                        parentNode.Expanded = true;

                        // Data binding starts from the node being populated instead of from the
                        // tree root.
                        this.DataBindingManager.RootWebObject = parentNode;

                        // This is stored in the callback context so that PopulateExpandedNode can
                        // render the same node's children later in the callback.
                        callbackObject.Context["parentNode"] = parentNode;
                        this.OnNodePopulate(new DataTreeNodeEventArgs(parentNode));
                        break;

                    case "nodeEdited":
                        adr = (string)callbackObject.Context["adr"];
                        node = (DataTreeNode)this.ResolveItem(adr);
                        DataTreeNodeEventArgs nodeEV = new DataTreeNodeEventArgs(node);
                        // Edit and click events are queued on the RunBot rather than raised here,
                        // so they fire later, together with the other queued events.
                        this.RunBot.EventList.Add(new System.Web.UI.Pair(DataTreeNodeProps.NodeEdited, nodeEV));
                        break;
                }
            }
            else if (callbackObject.Context.ContainsKey("eventName"))
            {
                string eventName = (string)callbackObject.Context["eventName"];
                switch (eventName)
                {
                    case NodeClickID:
                        string adr = (string)callbackObject.Context["props1"];
                        DataTreeNode node = (DataTreeNode)this.ResolveItem(adr);
                        int y = -1;
                        // The second value is optional; without it the click event receives -1.
                        if (callbackObject.Context.ContainsKey("props2"))
                        {
                            string sY = (string)callbackObject.Context["props2"];
                            y = int.Parse(sY);
                        }
                        DataTreeNodeClickEventArgs nodeEV = new DataTreeNodeClickEventArgs(node, y);
                        this.RunBot.EventList.Add(new System.Web.UI.Pair(DataTreeNodeProps.Clicked, nodeEV));
                        break;
                    case NodeDroppedID:
                        // Drop, add and remove only record the callback type here. CallbackRender
                        // then reports every node whose address differs from its snapshot address.
                        this._callbackType = NodeDroppedID;
                        break;
                    case NodeAddedID:
                        this._callbackType = NodeAddedID;
                        break;
                    case NodeRemovedID:
                        this._callbackType = NodeRemovedID;
                        break;
                    default:
                        break;

                }
            }
        }

        

        #region PopulateExpandedNode

        protected virtual void PopulateExpandedNode(CallbackObject callbackObject)
        {
            // The node was placed in the context by the populate branch of CallbackCreated.
            // Without it, nothing is returned.
            DataTreeNode node = (DataTreeNode)callbackObject.Context["parentNode"];
            if (node == null)
                return;
            StringWriter sw = new StringWriter();
            HtmlTextWriter rw = new HtmlTextWriter(sw);
            // The attributes and the renderer are initialized by hand, because this rendering
            // happens inside the callback instead of during the normal page render.
            RunBot.InitializeXAttributes();
            // The renderer is cast to DataTreeRenderer. DataTreeClientRenderer is returned only
            // when EnableClientRendering is on, and this method returns before using the renderer
            // for markup in that case.
            DataTreeRenderer dtRenderer = (DataTreeRenderer)this.Renderer;
            dtRenderer.Initialize(rw);
            dtRenderer.DisplayChain = (string)callbackObject.Context["displayChain"];

            // Templates are instantiated before rendering, so that templated child nodes have
            // their content when the markup is written.
            InstantiateTemplates(node.Nodes);

            // With auto checking on, new children take the check state of their parent. A checked
            // parent therefore loads checked children.
            if (this.CheckBoxMode != CheckBoxMode.Off)
            {
                if (this.EnableAutoChecking)
                {
                    foreach (DataTreeNode childNode in node.Nodes)
                        childNode.CheckState = node.CheckState;
                }
            }
            // Client rendering returns JSON only. Markup and per-node client properties are
            // skipped.
            if (this.EnableClientRendering)
            {
                StringBuilder clientSB = new StringBuilder();
                (this.RunBot as DataTreeBot).WriteDataTreeJSON(clientSB, node.Nodes);
                callbackObject.ReturnList.Add(clientSB.ToString());
                return;
            }

            dtRenderer.RenderNodes(node.Nodes, rw, true);
            callbackObject.ReturnList.Add(sw.ToString());

            // Each child adds one entry after the markup in the form ['address', properties], in
            // the same order as node.Nodes.
            foreach (DataTreeNode childnode in node.Nodes)
            {
                ((IClientState)childnode).SaveClientProperties();
                string cp = ((IClientState)childnode).GetClientPropertiesArray();
                callbackObject.ReturnList.Add("['" + childnode.FullAddress + "'," + cp + "]");
            }
        }
        #endregion PopulateExpandedNode

        protected override void CallbackRender(CallbackObject callbackObject)
        {
            // Each callback type returns a different payload. Populate returns the rendered child
            // markup plus per-node client properties. Drop, add and remove return the moved nodes
            // as JSON. Every other type returns the full client state.
            if (this.CallbackType == "populate")
            {
                this.PopulateExpandedNode(callbackObject);
            }
            else if (this.CallbackType == NodeDroppedID || this.CallbackType == NodeAddedID || this.CallbackType == NodeRemovedID)
            {
                System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                // The snapshot maps an address taken before the change to its node. A node whose
                // FullAddress no longer equals that key has moved. For example, the key "0.1"
                // paired with a node now at "1.0" is sent back with both addresses, so the client
                // can relocate it.
                foreach (KeyValuePair<string, DataTreeNode> keyVal in this.AllNodesSnapshot)
                {
                    // Nodes whose address has not changed are left out of the result.
                    if (!keyVal.Key.Equals(keyVal.Value.FullAddress))
                    {
                        ((IClientState)keyVal.Value).SaveClientProperties();
                        string cp = ((IClientState)keyVal.Value).GetClientPropertiesArray();
                        DragDropResultItem clientDropResult = new DragDropResultItem();
                        clientDropResult.initialAddress = keyVal.Key;
                        clientDropResult.newAddress = keyVal.Value.FullAddress;
                        clientDropResult.state = cp;
                        callbackObject.ReturnList.Add(jss.Serialize(clientDropResult));
                    }
                }
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                ((IClientState)this.RunBot).WriteClientState(sb);
                callbackObject.ReturnList.Add(sb.ToString());
            }
        }

        #endregion // CallbackCreated
        #region LoadViewState, SaveViewState, RestoreSelectedNodes, CheckExpand


        private object _controlState;
        protected internal object ControlState
        {
            get { return this._controlState; }
        }

        protected override void LoadControlState(object savedState)
        {
            // When the client has changed expansion state, the stored server state is skipped. The
            // tree then keeps what the client last showed instead of reverting to the earlier
            // server-side expansion.
            if (this.IsClientStateDirty)
            {
                // ignore the control state if client has be modified. This will
                // maintain the last expanded state instead of reverting back to 
                // server side.
                return;
            }
            
            // The raw state is kept so that SaveControlState can append to the same list during a
            // populate callback.
            _controlState = savedState;
            ApplyControlState();            
        }


        /// <summary>
        /// Applies the saved expanded state to the nodes.
        /// </summary>
        protected void ApplyControlState()
        {            
            // The state is the Pair built by SaveControlState: First is a List of Pairs of (node
            // address, expanded flag).
            Pair sState = (Pair)ControlState;

            if (sState != null)
            {
                List<Pair> list = (List<Pair>)sState.First;

                foreach (Pair p in list)
                {
                    DataTreeNode node = (DataTreeNode)ResolveItem((string)p.First);
                    // A saved address may resolve to no node, because during an AJAX update the
                    // items are not rendered. Such entries are skipped.
                    if (node != null) // may be null if we are in an AJAX update as the Items aren't rendered
                    {
                        // The flag is set directly so that no expand or collapse events are raised
                        // while state is restored.
                        node.Expanded = (bool)p.Second; // Don't call SetExpandedState which raises events
                    }
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // In design mode SaveControlState does not run, so the initial expansion is applied
            // before rendering to show it in the designer.
            if (this.DesignMode)
            {
                this.ApplyInitialExpandDepth();
            }

            base.Render(writer);

        }

        /// <summary>
        /// Expansion by depth is done here only for unbound trees on the first request. Bound trees
        /// are expanded by the bot, and postbacks take their expansion from control state.
        /// </summary>
        private void ApplyInitialExpandDepth()
        {
            // Set initial expansion
            if (!IsDataBound && InitialExpandDepth >= 1 && // If we are data bound the expansion will be handled by the bot
                !this.Page.IsPostBack) // Do not set the state as the first time + no view state
            {
                // Level starts at 0 for root nodes while InitialExpandDepth starts at 1. A depth
                // of 3 therefore expands levels 0, 1 and 2.
                int maxDepth = InitialExpandDepth - 1; // 3 => 0,1,2
                foreach (DataTreeNode node in this.AllNodes)
                {
                    if (node.Level <= maxDepth)
                        node.Expanded = true; // Setting to true itself will expand the possible parent depth
                }
            }

        }

        

        /// <summary>
        /// Called by DataTreeNode to ensure the active node is visible
        /// </summary>
        /// <param name="node"></param>
        protected internal void EnsureActiveVisible(DataTreeNode node)
        {
            // The active node is replaced only when it exists and some ancestor of it is
            // collapsed. A visible active node, or no active node at all, is left unchanged.
            DataTreeNode old = this.ActiveNode;

            if (old != null)
            {
                DataTreeNode parent = old.ParentNode;
                bool visible = true; // Exit the loop otherwise
                for (; parent != null; parent = parent.ParentNode)
                {
                    if (parent.Expanded == false)
                    {
                        visible = false;
                        break;
                    }
                }

                if (visible == false)
                    this.ActiveNode = node;
            }
        }

        protected override object SaveControlState()
        {
            // Initial expansion is applied before the expanded nodes are collected, so on the
            // first, non-postback request the depth-based expansion ends up in control state.
            this.ApplyInitialExpandDepth();
            
            this.IsClientStateDirty = false;
            List<Pair> list;
            string key = null;
            // The state is a Pair of the list of (address, expanded) pairs and a key. The key is
            // carried over unchanged, and it stays null when no state has been loaded yet.
            if (this._controlState != null)
            {
                list = (List<Pair>)((Pair)this._controlState).First;
                key = (string)((Pair)this._controlState).Second;
            }
            else
            {
                list = new List<Pair>();
                this._controlState = new Pair(list, key);
            }

            // During a populate callback only the expanded parent is recorded. Its entry is
            // appended to the list restored from the previous request, so earlier expanded
            // addresses are kept. For example, a list of ["0"] becomes ["0", "0.2"] after
            // populating "0.2".
            if (this.IsInsideCallback && this.CallbackType == "populate")
            {
                list.Add(new Pair(this.CallbackNodeAddress, true));
            }
            else
            {
                // On a full request the list is rebuilt from scratch. Only nodes that have
                // children and are expanded are stored, so a collapsed node is stored by leaving
                // its address out.
                list.Clear();
                foreach (DataTreeNode node in this.AllNodes)
                {
                    if (node.HasChildren && node.Expanded)
                    {
                        list.Add(new Pair(node.FullAddress, node.Expanded));
                    }
                }
            }

            return this._controlState;
        }
        #endregion // LoadViewState, SaveViewState, RestoreSelectedNodes, CheckExpand
        #endregion // Event Logic
        #region RaisePostBackEvents
        #region IPostBackEventHandler Members

        #region RaisePostBackEvent
        void IPostBackEventHandler.RaisePostBackEvent(string postArgs)
        {
            // DataBind is not called here; the populate callback also raises
            // RaisePostDataChangedEvent, which would bind the data a second time.
            if (postArgs.StartsWith(NodeClickID))
            {
                string[] args = postArgs.Split(new char[] { ':' });

                string address = args[1];
                int x = int.Parse(args[2]);

                DataTreeNode node = (DataTreeNode)this.ResolveItem(address);
                DataTreeNodeClickEventArgs nodeEV = new DataTreeNodeClickEventArgs(node, x);
                // The click is queued on the RunBot rather than raised directly.
                this.RunBot.EventList.Add(new System.Web.UI.Pair(DataTreeNodeProps.Clicked, nodeEV));
            }

        }
        #endregion // RaisePostBackEvent

        #endregion
        #endregion // RaisePostBackEvents

        #endregion // Private/Internal Methods and Properties

        #endregion //Render

        #region NodeEditing

        private DataTreeNodeEditing _nodeEditing;

        /// <summary>
        /// Gets the node editing settings
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_DT_P_NodeEditing")]
        public DataTreeNodeEditing NodeEditing
        {
            get
            {
                if (this._nodeEditing == null)
                    this._nodeEditing = new DataTreeNodeEditing(this);
                return this._nodeEditing;
            }
        }
        
        #endregion // NodeEditing

        [Serializable]
        private struct DragDropResultItem
        {
            public string initialAddress;
            public string newAddress;
            public object state;
        }
    }
}
