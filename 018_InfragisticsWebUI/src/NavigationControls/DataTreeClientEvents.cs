using System;
using Infragistics.Web.UI.Framework;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Web.UI.NavigationControls
{
    /// <summary>
    /// Holds the names of the client side handlers of the tree's events.
    /// </summary>
    public class DataTreeClientEvents : ClientEventsBase
    {
        #region Members

        #region Event IDs

        /// <summary>
        /// The IDs run without gaps from 3 (KeyDown) to 44 (NodeRemoved), 42 values in all. Each ID
        /// is the position of its name in _namesLocal plus 3. For example, NodeClick is entry 3 of
        /// the array and has ID 6. Any new event needs both a new ID and a name at the matching
        /// position, and NumberOfPropertiesLocal must grow with them.
        /// </summary>
        private const int KeyDownID = 3;
        private const int KeyPressID = 4;
        private const int KeyUpID = 5;
        private const int NodeClickID = 6;
        private const int NodeCollapsedID = 7;
        private const int NodeCollapsingID = 8;
        private const int NodeExpandedID = 9;
        private const int NodeExpandingID = 10;
        private const int NodeHoveredID = 11;
        private const int NodeUnhoveredID = 12;
        private const int NodePopulatedID = 13;
        private const int NodePopulatingID = 14;
        private const int NodeEditingEnteredID = 15;
        private const int NodeEditingEnteringID = 16;
        private const int NodeEditingExitedID = 17;
        private const int NodeEditingExitingID = 18;
        private const int NodeEditingTextChangedID = 19;
        private const int NodeEditingTextChangingID = 20;
        private const int SelectionChangedID = 21;
        private const int SelectionChangingID = 22;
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
        private const int NodeRemovedID = 44;

        #endregion Event IDs

        /// <summary>
        /// The order of this array must follow the ID constants above, since AddNames registers the
        /// names in this sequence. Moving or inserting an entry shifts every later name onto the
        /// wrong ID. The array holds 42 entries, which equals NumberOfPropertiesLocal.
        /// </summary>
        private static string[] _namesLocal = new string[] 
        {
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
            "NodeRemoved",
        };

        /// <summary>
        /// Stays null when the parameterless constructor is used. PostBackAction then reports Off
        /// for every event.
        /// </summary>
        private WebDataTree _dataTree = null;

        /// <summary>
        /// Must equal both the length of _namesLocal and the number of ID constants (42).
        /// NumberOfProperties adds this to the base class count, so a wrong value here changes the
        /// total that derived classes build on.
        /// </summary>
        private const int NumberOfPropertiesLocal = 42;
        /// <summary>
        /// The number of properties
        /// </summary>
        protected const int NumberOfProperties = ClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;

        #endregion Members

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DataTreeClientEvents() : base(null, false)
        {
            // Names are registered without an owner here, so the handler names can be stored but
            // no postback flag is ever looked up.
            AddNames(_namesLocal);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="trackViewState"></param>
        public DataTreeClientEvents(WebDataTree owner, bool trackViewState) : base(owner, trackViewState)
        {
            // The base constructor runs first, so the names are added after the base has received
            // the owner and the view-state setting.
            this.AddNames(_namesLocal);

            // Kept so that PostBackAction can read the tree's AutoPostBackFlags. The base receives
            // the same owner, but as its own reference.
            this._dataTree = owner;
        }

        #endregion Constructor

        #region Public Properties

        #region ActivationChanged
        /// <summary>
        /// Gets or sets the name of the method to call when the ActivationChanged event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_ActivationChanged")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeActivationEventArgs")]
        [DefaultValue("")]
        public string ActivationChanged
        {
            get
            {
                // The handler name is stored in the base under the numeric ID rather than in a
                // field here, which lets the base keep all events in one indexed store.
                return this.GetProperty(ActivationChangedID);
            }
            set
            {
                // Writes through the base under the same ID the getter reads. A property that used
                // a different ID in its getter and setter would lose its value.
                this.SetProperty(ActivationChangedID, value);
            }
        }
        #endregion //ActivationChanged

        #region ActivationChanging
        /// <summary>
        /// Gets or sets the name of the method to call when the ActivationChanging event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_ActivationChanging")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeActivationEventArgs")]
        [DefaultValue("")]
        public string ActivationChanging
        {
            get
            {
                return this.GetProperty(ActivationChangingID);
            }
            set
            {
                this.SetProperty(ActivationChangingID, value);
            }
        }
        #endregion //ActivationChanging

        #region CheckBoxSelectionChanged
        /// <summary>
        /// Gets or sets the name of the method to call when the CheckBoxSelectionChanged event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_CheckBoxSelectionChanged")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeCheckBoxSelectionEventArgs")]
        [DefaultValue("")]
        public string CheckBoxSelectionChanged
        {
            get
            {
                return this.GetProperty(CheckBoxSelectionChangedID);
            }
            set
            {
                this.SetProperty(CheckBoxSelectionChangedID, value);
            }
        }
        #endregion //CheckBoxSelectionChanged

        #region NodeChecking
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeChecking event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeChecking")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeChecking
        {
            get
            {
                return this.GetProperty(NodeCheckingID);
            }
            set
            {
                this.SetProperty(NodeCheckingID, value);
            }
        }
        #endregion //NodeChecking

        #region DataBinding
        /// <summary>
        /// Gets or sets the name of the method to call when the DataBinding event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DataBinding")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs")]
        [DefaultValue("")]
        public string DataBinding
        {
            get
            {
                return this.GetProperty(DataBindingID);
            }
            set
            {
                this.SetProperty(DataBindingID, value);
            }
        }
        #endregion //DataBinding

        #region DataBound
        /// <summary>
        /// Gets or sets the name of the method to call when the DataBound event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DataBound")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs")]
        [DefaultValue("")]
        public string DataBound
        {
            get
            {
                return this.GetProperty(DataBoundID);
            }
            set
            {
                this.SetProperty(DataBoundID, value);
            }
        }
        #endregion //DataBound

        #region DragCancel
        /// <summary>
        /// Gets or sets the name of the method to call when the DragCancel event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragCancel")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs")]
        [DefaultValue("")]
        public string DragCancel
        {
            get
            {
                return this.GetProperty(DragCancelID);
            }
            set
            {
                this.SetProperty(DragCancelID, value);
            }
        }
        #endregion //DragCancel

        #region DragLeave
        /// <summary>
        /// Gets or sets the name of the method to call when the DragLeave event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragLeave")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs")]
        [DefaultValue("")]
        public string DragLeave
        {
            get
            {
                return this.GetProperty(DragLeaveID);
            }
            set
            {
                this.SetProperty(DragLeaveID, value);
            }
        }
        #endregion //DragLeave

        #region DragEnter
        /// <summary>
        /// Gets or sets the name of the method to call when the DragEnter event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragEnter")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs")]
        [DefaultValue("")]
        public string DragEnter
        {
            get
            {
                return this.GetProperty(DragEnterID);
            }
            set
            {
                this.SetProperty(DragEnterID, value);
            }
        }

        #endregion //DragEnter

        #region DragMove
        /// <summary>
        /// Gets or sets the name of the method to call when the DragMove event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragOver")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragMoveEventArgs")]
        [DefaultValue("")]
        public string DragMove
        {
            get
            {
                return this.GetProperty(DragMoveID);
            }
            set
            {
                this.SetProperty(DragMoveID, value);
            }
        }
        #endregion //DragMove

        #region DragStart
        /// <summary>
        /// Gets or sets the name of the method to call when the DragStart event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragStart")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragMoveEventArgs")]
        [DefaultValue("")]
        public string DragStart
        {
            get
            {
                return this.GetProperty(DragStartID);
            }
            set
            {
                this.SetProperty(DragStartID, value);
            }
        }
        #endregion //DragStart

        #region DragEnd
        /// <summary>
        /// Gets or sets the name of the method to call when the DragEnd event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragEnd")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs")]
        [DefaultValue("")]
        public string DragEnd
        {
            get
            {
                return this.GetProperty(DragEndID);
            }
            set
            {
                this.SetProperty(DragEndID, value);
            }
        }
        #endregion //DragEnd



        #region KeyDown
        /// <summary>
        /// Gets or sets the name of the method to call when the KeyDown event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_KeyDown")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string KeyDown
        {
            get
            {
                return this.GetProperty(KeyDownID);
            }
            set
            {
                this.SetProperty(KeyDownID, value);
            }
        }
        #endregion //KeyDown

        #region KeyPress
        /// <summary>
        /// Gets or sets the name of the method to call when the KeyPress event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_KeyPress")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string KeyPress
        {
            get
            {
                return this.GetProperty(KeyPressID);
            }
            set
            {
                this.SetProperty(KeyPressID, value);
            }
        }
        #endregion //KeyPress

        #region KeyUp
        /// <summary>
        /// Gets or sets the name of the method to call when the KeyUp event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_KeyUp")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string KeyUp
        {
            get
            {
                return this.GetProperty(KeyUpID);
            }
            set
            {
                this.SetProperty(KeyUpID, value);
            }
        }
        #endregion //KeyUp

        #region NodeClick
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeClick event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeClick")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeClick
        {
            get
            {
                return this.GetProperty(NodeClickID);
            }
            set
            {
                this.SetProperty(NodeClickID, value);
            }
        }
        #endregion NodeClick

        #region NodeCollapsed
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeCollapsed event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeCollapsed")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeCollapsed
        {
            get
            {
                return this.GetProperty(NodeCollapsedID);
            }
            set
            {
                this.SetProperty(NodeCollapsedID, value);
            }
        }
        #endregion NodeCollapsed

        #region NodeCollapsing
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeCollapsing event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeCollapsing")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeCollapsing
        {
            get
            {
                return this.GetProperty(NodeCollapsingID);
            }
            set
            {
                this.SetProperty(NodeCollapsingID, value);
            }
        }
        #endregion NodeCollapsing

        #region NodeExpanded
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeExpanded event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeExpanded")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeExpanded
        {
            get
            {
                return this.GetProperty(NodeExpandedID);
            }
            set
            {
                this.SetProperty(NodeExpandedID, value);
            }
        }
        #endregion NodeExpanded

        #region NodeExpanding
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeExpanding event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeExpanding")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeExpanding
        {
            get
            {
                return this.GetProperty(NodeExpandingID);
            }
            set
            {
                this.SetProperty(NodeExpandingID, value);
            }
        }
        #endregion NodeExpanding

        #region NodeHovered
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeHovered event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeHovered")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeHovered
        {
            get
            {
                return this.GetProperty(NodeHoveredID);
            }
            set
            {
                this.SetProperty(NodeHoveredID, value);
            }
        }
        #endregion NodeHovered

        #region NodeUnhovered
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeUnhovered event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeUnhovered")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeUnhovered
        {
            get
            {
                return this.GetProperty(NodeUnhoveredID);
            }
            set
            {
                this.SetProperty(NodeUnhoveredID, value);
            }
        }
        #endregion NodeUnhovered



        #region NodeRendering
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeRendering event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeRendering")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeRendering
        {
            get
            {
                return this.GetProperty(NodeRenderingID);
            }
            set
            {
                this.SetProperty(NodeRenderingID, value);
            }
        }
        #endregion //NodeRendering

        #region NodeRendered
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeRendered event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeRendered")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeRendered
        {
            get
            {
                return this.GetProperty(NodeRenderedID);
            }
            set
            {
                this.SetProperty(NodeRenderedID, value);
            }
        }
        #endregion //NodeRendered

        #region NodeCollectionRendering
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeCollectionRendering event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeCollectionRendering")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs")]
        [DefaultValue("")]
        public string NodeCollectionRendering
        {
            get
            {
                return this.GetProperty(NodeCollectionRenderingID);
            }
            set
            {
                this.SetProperty(NodeCollectionRenderingID, value);
            }
        }
        #endregion //NodeCollectionRendering

        #region NodeCollectionRendered
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeCollectionRendered event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeCollectionRendered")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeRangeEventArgs")]
        [DefaultValue("")]
        public string NodeCollectionRendered
        {
            get
            {
                return this.GetProperty(NodeCollectionRenderedID);
            }
            set
            {
                this.SetProperty(NodeCollectionRenderedID, value);
            }
        }
        #endregion //NodeCollectionRendered

        #region NodeAdding
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeAdding event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeAdding")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeAdding
        {
            get
            {
                return this.GetProperty(NodeAddingID);
            }
            set
            {
                this.SetProperty(NodeAddingID, value);
            }
        }
        #endregion //NodeAdding

        #region NodeAdded
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeAdded event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeAdded")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeAdded
        {
            get
            {
                return this.GetProperty(NodeAddedID);
            }
            set
            {
                this.SetProperty(NodeAddedID, value);
            }
        }
        #endregion //NodeAdded

        #region NodeRemoving
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeRemoving event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeRemoving")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeRemoving
        {
            get
            {
                return this.GetProperty(NodeRemovingID);
            }
            set
            {
                this.SetProperty(NodeRemovingID, value);
            }
        }
        #endregion //NodeRemoving

        #region NodeRemoved
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeRemoved event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeRemoved")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodeRemoved
        {
            get
            {
                return this.GetProperty(NodeRemovedID);
            }
            set
            {
                this.SetProperty(NodeRemovedID, value);
            }
        }
        #endregion //NodeRemoved



        #region NodeEditingEntered
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeEditingEntered event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeEditingEntered")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.NodeEditingEventArgs")]
        [DefaultValue("")]
        public string NodeEditingEntered
        {
            get
            {
                return this.GetProperty(NodeEditingEnteredID);
            }
            set
            {
                this.SetProperty(NodeEditingEnteredID, value);
            }
        }
        #endregion //NodeEditingEntered

        #region NodeEditingEntering
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeEditingEntering event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeEditingEntering")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.CancelNodeEditingEventArgs")]
        [DefaultValue("")]
        public string NodeEditingEntering
        {
            get
            {
                return this.GetProperty(NodeEditingEnteringID);
            }
            set
            {
                this.SetProperty(NodeEditingEnteringID, value);
            }
        }
        #endregion //NodeEditingEntering

        #region NodeEditingExited
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeEditingExited event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeEditingExited")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.NodeEditingEventArgs")]
        [DefaultValue("")]
        public string NodeEditingExited
        {
            get
            {
                return this.GetProperty(NodeEditingExitedID);
            }
            set
            {
                this.SetProperty(NodeEditingExitedID, value);
            }
        }
        #endregion //NodeEditingExited

        #region NodeEditingExiting
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeEditingExiting event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeEditingExiting")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.CancelNodeEditingEventArgs")]
        [DefaultValue("")]
        public string NodeEditingExiting
        {
            get
            {
                return this.GetProperty(NodeEditingExitingID);
            }
            set
            {
                this.SetProperty(NodeEditingExitingID, value);
            }
        }
        #endregion //NodeEditingExiting

        #region NodeEditingTextChanged
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeEditingTextChanged event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeEditingTextChanged")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.TextChangeEventArgs")]
        [DefaultValue("")]
        public string NodeEditingTextChanged
        {
            get
            {
                return this.GetProperty(NodeEditingTextChangedID);
            }
            set
            {
                this.SetProperty(NodeEditingTextChangedID, value);
            }
        }
        #endregion //NodeEditingTextChanged

        #region NodeEditingTextChanging
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeEditingTextChanging event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodeEditingTextChanging")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.TextChangeEventArgs")]
        [DefaultValue("")]
        public string NodeEditingTextChanging
        {
            get
            {
                return this.GetProperty(NodeEditingTextChangingID);
            }
            set
            {
                this.SetProperty(NodeEditingTextChangingID, value);
            }
        }
        #endregion //NodeEditingTextChanging

        #region NodePopulated
        /// <summary>
        /// Gets or sets the name of the method to call when the NodePopulated event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodePopulated")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodePopulated
        {
            get
            {
                return this.GetProperty(NodePopulatedID);
            }
            set
            {
                this.SetProperty(NodePopulatedID, value);
            }
        }
        #endregion //NodePopulated

        #region NodePopulating
        /// <summary>
        /// Gets or sets the name of the method to call when the NodePopulating event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_NodePopulating")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeNodeEventArgs")]
        [DefaultValue("")]
        public string NodePopulating
        {
            get
            {
                return this.GetProperty(NodePopulatingID);
            }
            set
            {
                this.SetProperty(NodePopulatingID, value);
            }
        }
        #endregion //NodePopulating

        #region NodeDropped

        /// <summary>
        /// Gets or sets the name of the method to call when the NodeDropped event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragDroped")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs")]
        [DefaultValue("")]
        public string NodeDropped
        {
            get
            {
                return this.GetProperty(NodeDroppedID);
            }
            set
            {
                this.SetProperty(NodeDroppedID, value);
            }
        }
        #endregion NodeDropped

        #region NodeDropping
        /// <summary>
        /// Gets or sets the name of the method to call when the NodeDropping event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_DragDroping")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeDragDropEventArgs")]
        [DefaultValue("")]
        public string NodeDropping
        {
            get
            {
                return this.GetProperty(NodeDroppingID);
            }
            set
            {
                this.SetProperty(NodeDroppingID, value);
            }
        }
        #endregion NodeDropping

        #region SelectionChanged
        /// <summary>
        /// Gets or sets the name of the method to call when the SelectionChanged event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_SelectionChanged")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeSelectionEventArgs")]
        [DefaultValue("")]
        public string SelectionChanged
        {
            get
            {
                return this.GetProperty(SelectionChangedID);
            }
            set
            {
                this.SetProperty(SelectionChangedID, value);
            }
        }
        #endregion SelectionChanged

        #region SelectionChanging
        /// <summary>
        /// Gets or sets the name of the method to call when the SelectionChanging event occurs on the client. 
        /// </summary>
        /// <remarks>
        /// Client side events are client side mechanisms that execute user supplied 
        /// code. The framework executes this code when publicized DOM specific events take place.
        /// </remarks> 
        [LocalizedDescription("LD_DT_CE_SelectionChanging")]
        [NotifyParentProperty(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataTree", "eventArgs", "Infragistics.Web.UI.DataTreeSelectionEventArgs")]
        [DefaultValue("")]
        public string SelectionChanging
        {
            get
            {
                return this.GetProperty(SelectionChangingID);
            }
            set
            {
                this.SetProperty(SelectionChangingID, value);
            }
        }
        #endregion //SelectionChanging

        #endregion Public Properties

        #region Overrides

        #region PostBackAction
        /// <summary>
        /// Returns the need AutoPostBack relative to the event.
        /// </summary>
        /// <param name="indexOfClientEventName">The index of an event.</param>
        /// <returns>The need AutoPostBack relative to the events index.</returns>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // Without an owning tree there are no flags to consult, so every event falls through
            // to Off.
            if (this._dataTree != null)
            {
                // Only nine events can cause a postback: NodeClick, NodeEditingTextChanged,
                // SelectionChanged, CheckBoxSelectionChanged, NodeExpanded, NodeCollapsed,
                // NodeAdded, NodeRemoved and NodeDropped. Each maps to the flag of the same name
                // on the tree. The "-ing" events and the key, hover, drag, render and binding
                // events are never matched here. The comparison uses the same IDs as the
                // properties, so the argument is expected in that 3–44 numbering.
                if (indexOfClientEventName == NodeClickID)
                    return this._dataTree.AutoPostBackFlags.NodeClick;
                else if (indexOfClientEventName == NodeEditingTextChangedID)
                    return this._dataTree.AutoPostBackFlags.NodeEditingTextChanged;
                else if (indexOfClientEventName == SelectionChangedID)
                    return this._dataTree.AutoPostBackFlags.SelectionChanged;
                else if (indexOfClientEventName == CheckBoxSelectionChangedID)
                    return this._dataTree.AutoPostBackFlags.CheckBoxSelectionChanged;
                else if (indexOfClientEventName == NodeExpandedID)
                    return this._dataTree.AutoPostBackFlags.NodeExpanded;
                else if (indexOfClientEventName == NodeCollapsedID)
                    return this._dataTree.AutoPostBackFlags.NodeCollapsed;
                else if (indexOfClientEventName == NodeAddedID)
                    return this._dataTree.AutoPostBackFlags.NodeAdded;
                else if (indexOfClientEventName == NodeRemovedID)
                    return this._dataTree.AutoPostBackFlags.NodeRemoved;
                else if (indexOfClientEventName == NodeDroppedID)
                    return this._dataTree.AutoPostBackFlags.NodeDropped;
            }

            // Reached for any unmatched ID, including values outside 3–44, and whenever there is
            // no owning tree.
            return AutoPostBackFlag.Off;
        }
        #endregion // PostBackAction

        #endregion Overrides
    }
}
