/*
 * Edits a web menu's item tree inside a user control, with a tree view on the left and a property
 * grid on the right. Each tree node's Tag holds the Item it mirrors, and nodes are kept in the
 * same order as the items. Add, remove, move and clear change the item collection first, then the
 * matching node at the same index; UpdateNodes then refreshes captions, toolbar state and the host
 * dialog's dirty flag. Selecting a node copies the item's values and its level's values into one
 * reused ExtendedWebItem for the grid, and each grid edit copies the changed property back to the
 * item or the level.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.WebControls;
using Infragistics.WebUI.Design;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
    /// <summary>
    /// Editor for the item hierarchy of a web menu.
    /// </summary>
    public class WebMenuCollectionEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Mirrors the item hierarchy; node order must match item order, because other methods pair
        /// nodes and items by index.
        /// </summary>
        private UltraTree treeViewCollectionEditor;
        private Panel panel1;
        private Infragistics.WebUI.Design.CollectionEditorToolbar collectionEditorToolbar1;
        private UltraPropPagePropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        /// <summary>
        /// A single detached copy that is reused for every selection; the grid edits this object,
        /// never the real Item.
        /// </summary>
        private WebMenuCollectionEditor.ExtendedWebItem extendedWebItem;
        /// <summary>
        /// Top-level item collection. While it is null, adding and moving return early.
        /// </summary>
        private Items webItems = null;
        /// <summary>
        /// Supplies the Levels collection that the level attributes are read from and written to.
        /// </summary>
        private Infragistics.WebUI.UltraWebNavigator.UltraWebMenu webMenu = null;

        /// <summary>
        /// Order matters here: the designer controls must exist before the Add popup is rebuilt,
        /// and the tree must be filled before the first node is selected and the toolbar state is
        /// computed.
        /// </summary>
        public WebMenuCollectionEditor(Infragistics.WebUI.UltraWebNavigator.UltraWebMenu webMenu, Items webItems)
        {
            InitializeComponent();

            this.webMenu = webMenu;
            this.webItems = webItems;
            extendedWebItem = new WebMenuCollectionEditor.ExtendedWebItem();
            
            // The Add button is a popup menu tool. Its first tool is dropped and replaced by two
            // buttons whose keys must match the strings tested in OnAddItemClick.
            PopupMenuTool addMenu = this.collectionEditorToolbar1.Buttons["Add"] as PopupMenuTool;
            UltraToolbar toolbar = addMenu.ToolbarsManager.Toolbars[0];
                                
            UltraToolbarsManager toolbars = addMenu.ToolbarsManager;
            toolbars.Toolbars[ 0 ].Tools.RemoveAt(0);
           
            ButtonTool addTopLevel = new ButtonTool( "Add Top Level Item" );            
            addTopLevel.SharedProps.Caption = SR.GetString("AddTopLevelItem");            
            addTopLevel.ToolClick += new ToolClickEventHandler(this.OnAddItemClick);
            
            ButtonTool addSubMenu = new ButtonTool( "Add Submenu Item" );            
            addSubMenu.SharedProps.Caption = SR.GetString("AddSubmenuItem");
            addSubMenu.ToolClick += new ToolClickEventHandler(this.OnAddItemClick);
            // The tools are registered with the manager first, because the popup toolbar inserts
            // them by key at positions 0 and 1.
            toolbars.Tools.Add( addTopLevel );
            toolbars.Tools.Add( addSubMenu );
                        
            // Images 0 and 1 of imageList1 give the two add buttons their icons.
            addTopLevel.SharedProps.AppearancesSmall.Appearance.Image = imageList1.Images[0];
            addSubMenu.SharedProps.AppearancesSmall.Appearance.Image = imageList1.Images[1];

            toolbar.Tools.InsertTool( 0, addTopLevel.Key );
            toolbar.Tools.InsertTool( 1, addSubMenu.Key );
            
            // Builds the tree from webItems; with a null collection the tree stays empty.
            this.InitializeNodes();

            if(this.treeViewCollectionEditor.Nodes.Count > 0)
            {
                this.treeViewCollectionEditor.Nodes[0].Selected = true;
                this.CheckToolbarButtons( null );
            }

            // Overrides the designer settings (alphabetical, no toolbar) so the grid shows
            // categories, which groups the extra level attributes under their own heading.
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Initialize( webMenu );
            this.propertyGrid1.ToolbarVisible = true;
            this.propertyGrid1.PropertySort = PropertySort.Categorized;

            // With an empty tree this disables Remove, MoveUp, MoveDown and Clear.
            this.ToggleToolbarButtons();
        }

        public WebMenuCollectionEditor() : this( null, null )
        {
        }
        
        #region Events

        /// <summary>
        /// Dispatches on the tool key. "Add Top Level Item" appends a root item and "Add Submenu
        /// Item" adds a child under the selected item.
        /// </summary>
        private void OnAddItemClick(object sender, ToolClickEventArgs e)
        {
            if ( e.Tool.Key == "Add Top Level Item" )
            {
                this.AddNewNode();
            }
            else if ( e.Tool.Key == "Add Submenu Item" )
            {
                this.AddChildNode();
            }

            this.IsDirty = true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Appends the item and the node at the end of their collections, so both get the same
        /// index and stay paired.
        /// </summary>
        private void AddNewNode()
        {
            if (this.webItems == null)
                return;

			// New items get a localized default caption; the Separator handling later clears this
			// caption again.
			Item webItem = this.WebItems.Add(SR.GetString("TopItem"));
			
			UltraTreeNode newNode = treeViewCollectionEditor.Nodes.Add( null, webItem.Text );
            // Every node-creating path uses image index 6 for both the normal and the selected
            // appearance.
            newNode.Override.NodeAppearance.Image = newNode.Override.SelectedNodeAppearance.Image = 6;
            newNode.Tag = webItem;
            // Selecting the new root moves the grid to it, so repeated clicks each edit the newest
            // item.
            newNode.Selected = true;
			newNode.BringIntoView();
			this.UpdateNodes();
        }

        /// <summary>
        /// Adds a child to the selected item and a node to the selected node. Both are appended, so
        /// their indexes match. The new child is not selected, so repeated clicks add siblings
        /// under the same parent.
        /// </summary>
        private void AddChildNode()
        {
			if ( this.webItems == null )
				return;

            if(this.CurrentNode == null)
                return;

			// A selected node is required because the child goes into the selected item's own
			// Items.
			Item webItem = this.CurrentWebItem.Items.Add(SR.GetString("SubMenuItem"));
			
			UltraTreeNode newNode = this.CurrentNode.Nodes.Add( null, webItem.Text );
            newNode.Override.NodeAppearance.Image = newNode.Override.SelectedNodeAppearance.Image = 6;
			newNode.Tag = webItem;
			newNode.BringIntoView();
			this.UpdateNodes();
        }

		/// <summary>
		/// Swaps the selected item with its previous sibling. The Index &gt; 0 guard leaves the
		/// first sibling where it is. For example, an item at index 2 is removed and reinserted at
		/// index 1, and its node is moved the same way.
		/// </summary>
		private void MoveNodeUp()
		{
            if (this.CurrentWebItem != null && this.CurrentWebItem.Index > 0)
            {
                Item webItem = this.CurrentWebItem;
                // The index is captured before removal, because removing the item changes its
                // Index.
                int index = webItem.Index;
                 
                //If the item is Level 0, then it resides in the WebItems Collection,
                //otherwise it resides in its parent Item/Items Collection.
                if (webItem.Level > 0)
                {
                    webItem.Owner.Items.Remove(webItem);
                    webItem.Owner.Items.Insert(index - 1, webItem);
                }
                else
                {
                    this.WebItems.Remove(webItem);
					this.WebItems.Insert(index - 1, webItem);
                }

                UltraTreeNode node = this.CurrentNode;
                // The node sits at the same index as its item, so the old item index is also the
                // node's target position.
                TreeNodesCollection nodeCollectiion = node.ParentNodesCollection;

                nodeCollectiion.Remove( this.CurrentNode );
                nodeCollectiion.Insert( index - 1, node );                
                
                // Re-selects the moved node so that CurrentNode and the grid keep pointing at the
                // same item.
                node.Selected = true;
                node.BringIntoView();
                this.UpdateNodes();
            }
		}

        /// <summary>
        /// Swaps the selected item with its next sibling, but only if it is not the last one. For
        /// example, with 3 siblings, index 2 returns unchanged. Index 1 is removed, leaving 2
        /// items, and is inserted at 2, which appends it.
        /// </summary>
        private void MoveNodeDown()
		{
            if (this.CurrentWebItem != null)
            {
                int       oldIndex = this.CurrentWebItem.Index;
                Item webItem = this.CurrentWebItem;

                //If the item is Level 0, then it resides in the WebItems Collection,
                // otherwise it resides in its parent Item/Items Collection.
                if (webItem.Level > 0)
                {
                    // Child items are bounded by their owner's Items count; root items are bounded
                    // by WebItems.Count in the other branch.
                    if (this.CurrentWebItem.Index < webItem.Owner.Items.Count - 1)
                    {
                        webItem.Owner.Items.Remove(webItem);
                        webItem.Owner.Items.Insert(oldIndex + 1, webItem);
                    }
                    else
                        return;
                }
                else //webItem.Level == 0
                {
                    if (this.CurrentWebItem.Index < this.WebItems.Count - 1)
                    {
                        this.WebItems.Remove(webItem);
                        this.WebItems.Insert(oldIndex + 1, webItem);
                    }
                    else
                        return;
                }

                // The node moves only after the item has moved, and both early returns skip this,
                // so the tree never moves without the collection.
                UltraTreeNode node = this.CurrentNode;
                TreeNodesCollection nodeCollectiion = node.ParentNodesCollection;

                nodeCollectiion.Remove( this.CurrentNode );
                nodeCollectiion.Insert( oldIndex + 1, node );
                
                node.Selected = true;
                node.BringIntoView();
                this.UpdateNodes(); 
            }                
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Null when the control is not hosted in a WebMenuDesignerDialog. In that case IsDirty
        /// reads false and writes are ignored.
        /// </summary>
        private WebMenuDesignerDialog MenuDesignerDialog
        {
            get{ return this.ParentForm as WebMenuDesignerDialog; }
        }

        private bool IsDirty
        {
            get
            {
                if(this.MenuDesignerDialog != null)
                    return this.MenuDesignerDialog.InternalIsDirty;

                return false;
            }
            set
            {
                if(this.MenuDesignerDialog != null)
                    this.MenuDesignerDialog.InternalIsDirty = value;
            }
        }
        
        /// <summary>
        /// Returns the following sibling, or null when the node is last in its parent's collection.
        /// </summary>
        private UltraTreeNode NextNode(UltraTreeNode node)
        {
            TreeNodesCollection nodes   = node.ParentNodesCollection;

            int nodePosition = node.Index;
            int numberOfNodes = nodes.Count;
            if (nodePosition == (numberOfNodes - 1))
                return null;

            return nodes[nodePosition + 1];
        }

        /// <summary>
        /// Returns the preceding sibling, or null when the node is first.
        /// </summary>
        private UltraTreeNode PrevNode(UltraTreeNode node)
        {
            TreeNodesCollection nodes   = node.ParentNodesCollection;
            int nodePosition            = node.Index;
            if(nodePosition == 0)
                return null;

            return nodes[nodePosition - 1];
        }

        /// <summary>
        /// The first selected node, or null when nothing is selected. Most actions return early on
        /// null.
        /// </summary>
        private UltraTreeNode CurrentNode
        {
            get
            {
                if( this.treeViewCollectionEditor.SelectedNodes == null ||
                    this.treeViewCollectionEditor.SelectedNodes.Count <= 0 )
                    return null;
            
                return this.treeViewCollectionEditor.SelectedNodes[0];
            }
        }

        /// <summary>
        /// The Item tied to the selected node through its Tag. The setter clears the selection and
        /// selects the root-level node at the item's Index.
        /// </summary>
        private Item CurrentWebItem
        {
            get
            {
                if ( this.CurrentNode == null )
                    return null;

                return this.CurrentNode.Tag as Item;
            }
            set
            {
                this.treeViewCollectionEditor.SelectedNodes.Clear();
                this.treeViewCollectionEditor.Nodes[ value.Index ].Selected = true ;
             }
        }

        #endregion

        #region Internal Properties

        internal Infragistics.WebUI.UltraWebNavigator.UltraWebMenu WebMenu
        {
            get{ return this.webMenu; }
            set{ webMenu = value; }
        }

        /// <summary>
        /// Assigning a new collection rebuilds the whole tree and selects the first node if one
        /// exists.
        /// </summary>
        internal Items WebItems
		{
			get{ return this.webItems; }
			set
			{ 
				this.webItems = value;				
				this.InitializeNodes();
                if (this.treeViewCollectionEditor.Nodes.Count > 0)
                    this.treeViewCollectionEditor.Nodes[0].Selected = true;
			}
		}

		#endregion

        #region Designer Generated Code
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WebMenuCollectionEditor));
			this.treeViewCollectionEditor = new Infragistics.Win.UltraWinTree.UltraTree();
			this.panel1 = new System.Windows.Forms.Panel();
			this.propertyGrid1 = new Infragistics.Shared.UltraPropPagePropertyGrid();
			this.collectionEditorToolbar1 = new Infragistics.WebUI.Design.CollectionEditorToolbar();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeViewCollectionEditor)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeViewCollectionEditor
			// 
			this.treeViewCollectionEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
			this.treeViewCollectionEditor.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeViewCollectionEditor.FullRowSelect = true;
			this.treeViewCollectionEditor.HideSelection = false;
			this.treeViewCollectionEditor.Name = "treeViewCollectionEditor";
			this.treeViewCollectionEditor.Size = new System.Drawing.Size(240, 464);
			this.treeViewCollectionEditor.TabIndex = 2;
			this.treeViewCollectionEditor.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeViewCollectionEditor_AfterSelect);
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.propertyGrid1,
																				 this.collectionEditorToolbar1,
																				 this.splitter1});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(240, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(336, 464);
			this.panel1.TabIndex = 3;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(3, 32);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.propertyGrid1.Size = new System.Drawing.Size(333, 432);
			this.propertyGrid1.TabIndex = 1;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			// 
			// collectionEditorToolbar1
			// 
			this.collectionEditorToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collectionEditorToolbar1.Location = new System.Drawing.Point(3, 0);
			this.collectionEditorToolbar1.Name = "collectionEditorToolbar1";
			this.collectionEditorToolbar1.Size = new System.Drawing.Size(333, 32);
			this.collectionEditorToolbar1.TabIndex = 0;
			this.collectionEditorToolbar1.AddButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.AddButtonClickedEventHandler(this.collectionEditorToolbar1_AddButtonClicked);
			this.collectionEditorToolbar1.RemoveButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.RemoveButtonClickedEventHandler(this.collectionEditorToolbar1_RemoveButtonClicked);
			this.collectionEditorToolbar1.MoveDownButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveDownButtonClickedEventHandler(this.collectionEditorToolbar1_MoveDownButtonClicked);
			this.collectionEditorToolbar1.ClearButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.ClearButtonClickedEventHandler(this.collectionEditorToolbar1_ClearButtonClicked);
			this.collectionEditorToolbar1.MoveUpButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveUpButtonClickedEventHandler(this.collectionEditorToolbar1_MoveUpButtonClicked);
			// 
			// splitter1
			// 
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 464);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// WebMenuCollectionEditor
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel1,
																		  this.treeViewCollectionEditor});
			this.Name = "WebMenuCollectionEditor";
			this.Size = new System.Drawing.Size(576, 464);
			((System.ComponentModel.ISupportInitialize)(this.treeViewCollectionEditor)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion

        #region CollectionEditorToolbar Event Handling

        /// <summary>
        /// Adds only a top-level item, and only while some node is selected.
        /// </summary>
        private void collectionEditorToolbar1_AddButtonClicked(object sender, ToolClickEventArgs e)
        {
            if( this.treeViewCollectionEditor.SelectedNodes != null &&
                this.treeViewCollectionEditor.SelectedNodes.Count > 0 )
            {
                this.AddNewNode();
            }
        }

        /// <summary>
        /// Removes the item from the collection it lives in, chosen by level, then moves the
        /// selection before the node itself is removed.
        /// </summary>
        private void collectionEditorToolbar1_RemoveButtonClicked(object sender, ToolClickEventArgs e)
        {

            UltraTreeNode node = this.CurrentNode;
            if (node == null)
                return;

            // The Tag is the paired Item set when the node was created.
            Item webItem = node.Tag as Item;

			//Remove the Item from the appropriate collection based on the level.
            if(webItem.Level > 0)			
                webItem.Owner.Items.Remove(webItem);										
			else
                this.WebItems.Remove(webItem);
            
			//Try to set the Next Node as the selected node, if that fails set the previous node as selected.
            UltraTreeNode next = this.NextNode(node);
            // NextNode and PrevNode read node.Index, so they run while the node is still in its
            // collection. The order is next sibling, then previous sibling, then the parent when
            // the node was an only child.
            if(next == null) 
                next = this.PrevNode(node);

            if (next != null)
                next.Selected = true;
                            
            else if ((node.Index == 0) && (node.Parent != null))
            {
                node.Parent.Selected = true;				
            }

			//Remove the node from the tree.
            node.Remove();

            // Once the last node is gone, nothing is selected, so the grid is cleared explicitly.
            if (this.treeViewCollectionEditor.Nodes.Count == 0)
                this.propertyGrid1.SelectedObject = null;

			this.UpdateNodes();
        }

        /// <summary>
        /// Both move handlers need a loaded collection and a selection before they delegate.
        /// </summary>
        private void collectionEditorToolbar1_MoveDownButtonClicked(object sender, ToolClickEventArgs e)
		{
			if ( this.webItems == null ) 
				return;

            if ( this.CurrentNode != null )
				this.MoveNodeDown();            
		}

        private void collectionEditorToolbar1_MoveUpButtonClicked(object sender, ToolClickEventArgs e)
		{
			if ( this.webItems == null ) 
				return;

            if ( this.CurrentNode != null )
				this.MoveNodeUp();
		}
        #endregion

        #region treeViewMenu_AfterSelect        
        
        /// <summary>
        /// Loads the selected item into the shared ExtendedWebItem so the grid edits a copy, not
        /// the live item.
        /// </summary>
        private void treeViewCollectionEditor_AfterSelect(object sender, SelectEventArgs e)
		{
			//Set the properties of the PropertyGrid to show the properties of the selected Node's WebItem.
			if ( e.NewSelections.Count > 0 && this.WebItems != null && this.WebItems.Count > 0 )
			{
				UltraTreeNode newNode = e.NewSelections[ 0 ];				
				Item webItem = newNode.Tag as Item;

				// Item properties are copied one by one, including the image sub-objects. Only
				// these properties can later be written back by
				// propertyGrid1_PropertyValueChanged.
				this.extendedWebItem.AccessKey = webItem.AccessKey;
				this.extendedWebItem.CheckBox = webItem.CheckBox;
				this.extendedWebItem.Checked = webItem.Checked;
				this.extendedWebItem.CssClass = webItem.CssClass;
				this.extendedWebItem.DataKey = webItem.DataKey;
				this.extendedWebItem.Enabled = webItem.Enabled;
				this.extendedWebItem.Hidden = webItem.Hidden;
				this.extendedWebItem.HiliteClass = webItem.HiliteClass;
				this.extendedWebItem.HoverClass = webItem.HoverClass;
				this.extendedWebItem.HoverImageUrl = webItem.HoverImageUrl;
				this.extendedWebItem.ImageUrl = webItem.ImageUrl;
				this.extendedWebItem.IslandClass = webItem.IslandClass;
				this.extendedWebItem.Separator = webItem.Separator;
				this.extendedWebItem.Style = webItem.Style;
				this.extendedWebItem.Tag = webItem.Tag;
				this.extendedWebItem.TargetFrame = webItem.TargetFrame;
				this.extendedWebItem.TargetUrl = webItem.TargetUrl;
				this.extendedWebItem.Text = webItem.Text;
				this.extendedWebItem.ToolTip = webItem.ToolTip;
				this.extendedWebItem.Images.DefaultImage.AlternateText = webItem.Images.DefaultImage.AlternateText;
				this.extendedWebItem.Images.DefaultImage.Url = webItem.Images.DefaultImage.Url;
				this.extendedWebItem.Images.HoverImage.AlternateText = webItem.Images.HoverImage.AlternateText;
				this.extendedWebItem.Images.HoverImage.Url = webItem.Images.HoverImage.Url;
				// Level values come from the menu's Levels at the node's depth. For example, a
				// child of a root node has Level 1 and reads Levels[1].
				this.extendedWebItem.LevelCheckBoxes = this.WebMenu.Levels[ newNode.Level ].LevelCheckBoxes;
				this.extendedWebItem.LevelClass = this.WebMenu.Levels[ newNode.Level ].LevelClass;
				this.extendedWebItem.LevelHiliteClass = this.WebMenu.Levels[ newNode.Level ].LevelHiliteClass;
				this.extendedWebItem.LevelHoverClass = this.WebMenu.Levels[ newNode.Level ].LevelHoverClass;
				this.extendedWebItem.LevelImage = this.WebMenu.Levels[ newNode.Level ].LevelImage;
				this.extendedWebItem.LevelIslandClass = this.WebMenu.Levels[ newNode.Level ].LevelIslandClass;

				this.propertyGrid1.SelectedObject = extendedWebItem;
                this.CheckToolbarButtons( newNode );
			}
		}

		#endregion

        #region ExtendedWeItem Class
        /// <summary>
        /// Item subclass shown in the grid. It adds six level attributes kept in plain fields. They
        /// reach the menu only when the change handler writes them into WebMenu.Levels.
        /// </summary>
        class ExtendedWebItem : Infragistics.WebUI.UltraWebNavigator.Item
        {            
            private string levelClass;
            private string levelHoverClass;
            private string levelHiliteClass;
            private string levelImage;
            private string levelIslandClass;
			/// <summary>
			/// Starts at SelectedLeaves, the same value as the DefaultValue attribute on
			/// LevelCheckBoxes below, so the grid treats that value as the default.
			/// </summary>
			private CheckBoxes levelCheckBoxes = Infragistics.WebUI.UltraWebNavigator.CheckBoxes.SelectedLeaves;   
        

			#region Level Attributes

			/// <summary>
			/// The ClassUIEditor attribute gives the grid a custom editor for this string.
			/// </summary>
			[LocalizedCategory("LC_Level Attributes")]
			[Editor(typeof(Infragistics.WebUI.UltraWebNavigator.ClassUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
			[LocalizedDescription("LD_PropertyObject_P_LevelClassgetreturn")]
			public string LevelClass
			{
				get{ return this.levelClass; }
				set{ this.levelClass = value; }
			}

			[Editor(typeof(Infragistics.WebUI.UltraWebNavigator.ClassUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
			[LocalizedCategory("LC_Level Attributes")]
			[LocalizedDescription("LD_PropertyObject_P_LevelHoverClassgetreturn")]
			public string LevelHoverClass
			{
				get{ return this.levelHoverClass; }
				set{ this.levelHoverClass = value; }
			}
			[LocalizedCategory("LC_Level Attributes")]
			[Editor(typeof(ClassUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
			[LocalizedDescription("LD_PropertyObject_P_LevelHiliteClassgetreturn")]
			public string LevelHiliteClass
			{
				get{ return this.levelHiliteClass; }
				set{ this.levelHiliteClass = value; }
			}
			/// <summary>
			/// This property uses FilePathUIEditor instead of the class editor.
			/// </summary>
			[LocalizedDescription("LD_PropertyObject_P_LevelImageget")]
			[LocalizedCategory("LC_Level Attributes")]
			[Editor(typeof(FilePathUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
			public string LevelImage
			{
				get{ return this.levelImage; }
				set{ this.levelImage = value; }
			}
			[LocalizedCategory("LC_Level Attributes")]
			[Editor(typeof(ClassUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
			[LocalizedDescription("LD_PropertyObject_P_LevelIslandClass")]
			public string LevelIslandClass
			{
				get{ return this.levelIslandClass; }
				set{ this.levelIslandClass = value; }
			}

			[LocalizedCategory("LC_Level Attributes")]
			[LocalizedDescription("LD_PropertyObject_P_LevelCheckBoxes")]
			[DefaultValue(CheckBoxes.SelectedLeaves)]
			public CheckBoxes LevelCheckBoxes
			{
				get	{ return this.levelCheckBoxes; }
				set	{ this.levelCheckBoxes = value; }
			}
		
			#endregion
        }
        #endregion

		#endregion

		#region "private methods"

		/// <summary>
		/// Needs only some selection, yet clears every item and every node, not just the selected
		/// branch.
		/// </summary>
		private void collectionEditorToolbar1_ClearButtonClicked(object sender, ToolClickEventArgs e)
		{
			if( this.CurrentNode != null )
			{
				this.WebItems.Clear();
				this.treeViewCollectionEditor.Nodes.Clear();
				this.propertyGrid1.SelectedObject = null;
				this.UpdateNodes();			
			}
		}

		//This method initializes the treeview node set based on the WebItems related to the control.
        private void InitializeNodes()
        {
			if(this.treeViewCollectionEditor.Nodes.Count > 0)
				this.treeViewCollectionEditor.Nodes.Clear();

            if(this.WebItems != null && this.WebItems.Count > 0)
			{
				// Filling starts at the tree's root collection and descends from there.
				InitializeChildNodes(this.WebItems, this.treeViewCollectionEditor.Nodes);
            }
        }

        //This method initializes the nodes to a specific level recursively.
		private void InitializeChildNodes(Items webItems, TreeNodesCollection treeNodes)
		{
			if(this.WebItems != null && this.WebItems.Count > 0)
			{				
				foreach (Item item in webItems)
				{
					string displayText = this.FormatNodeDisplayName(item);
					UltraTreeNode newNode = treeNodes.Add( null, displayText );
            		newNode.Override.NodeAppearance.Image = newNode.Override.SelectedNodeAppearance.Image = 6;
					
					newNode.Tag = item;
					InitializeChildNodes(item.Items, newNode.Nodes);
				}
			}
		}

		/// <summary>
		/// Only refreshes captions; it does not add or remove nodes, so callers must already have
		/// matched the tree's structure to the items.
		/// </summary>
		private void UpdateNodes()
		{
            if (this.WebItems == null)
                return;
			UpdateChildNodes ( this.WebItems, this.treeViewCollectionEditor.Nodes );
            this.CheckToolbarButtons( null );
            this.IsDirty = true;
		}

		/// <summary>
		/// Walks nodes and items in parallel by the same index. For example, treeNodes[1] takes its
		/// caption from webItems[1]. This depends on the tree having the same order and count as
		/// the items.
		/// </summary>
		private void UpdateChildNodes(Items webItems, TreeNodesCollection treeNodes)
		{
			for( int i = 0; i < treeNodes.Count; i++)
			{
				string displayText = this.FormatNodeDisplayName(webItems[i]);
				treeNodes[i].Text = displayText;
				if( webItems[i].Items.Count > 0 )
					this.UpdateChildNodes(webItems[i].Items, treeNodes[i].Nodes);
			}
		}

		#endregion

        #region ToggleToolbarButtons

        /// <summary>
        /// The node argument is not used; this always recomputes the toolbar state from the whole
        /// tree.
        /// </summary>
        private void CheckToolbarButtons( UltraTreeNode node )
        {
            this.ToggleToolbarButtons();
        }

        /// <summary>
        /// The four editing buttons are enabled only while the tree has at least one node. Other
        /// toolbar buttons are left as they are.
        /// </summary>
        private void ToggleToolbarButtons()
        {
            bool enableButtons = true;

            if( this.treeViewCollectionEditor.Nodes.Count < 1  )
            {
                enableButtons = false;
            }

            foreach( ToolBase button in this.collectionEditorToolbar1.Buttons )
            {
                 if( button.Key.Equals( "Remove" ) || 
                     button.Key.Equals( "MoveUp" ) ||
                     button.Key.Equals( "MoveDown" ) ||
                     button.Key.Equals( "Clear" ) )
                {
                    button.SharedProps.Enabled = enableButtons;
                }
            }
        }
        #endregion

        #region FormatNodeDisplayName
        /// <summary>
        /// A null Text gives an empty caption, so nodes never get a null text.
        /// </summary>
        private string FormatNodeDisplayName( Item webItem )
        {
            if ( webItem.Text == null )
                return "";            
            return webItem.Text;
        }
        #endregion

		#region PropertyGridChanged
		/// <summary>
		/// The grid has already written the edit into extendedWebItem. This copies that one
		/// property back to the selected Item, or to the menu level for the level attributes, by
		/// comparing property names.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{					
			Item tmpWebItem = this.CurrentNode.Tag as Item;
			string changedItem = e.ChangedItem.PropertyDescriptor.Name;
			// For image sub-properties, the parent grid row is the DefaultImage or HoverImage
			// object, and the changed row is its Url or AlternateText.
			GridItem parentItem = e.ChangedItem.Parent;

			//If the changed item is in the Image object, we handle it specially.
			if(parentItem != null && parentItem.Label != null && parentItem.Label.EndsWith("Image"))
			{
				string hoverTextLabel = e.ChangedItem.Label;
				if(hoverTextLabel != null)
				{
					//Update the matching image of the actual Item.
					if(parentItem.Label.StartsWith("Default"))
					{
						SimpleImage modifiedItemImage = ( this.extendedWebItem.Images.DefaultImage );
						SimpleImage actualWebItemImage = ( tmpWebItem.Images.DefaultImage );
						if(hoverTextLabel == "Url")
							actualWebItemImage.Url = modifiedItemImage.Url;
						else if(hoverTextLabel == "AlternateText")
							actualWebItemImage.AlternateText = modifiedItemImage.AlternateText;
					}
					else if(parentItem.Label.StartsWith("Hover"))
					{
						SimpleImage modifiedItemImage = ( this.extendedWebItem.Images.HoverImage );
						SimpleImage actualWebItemImage = ( tmpWebItem.Images.HoverImage );
						if(hoverTextLabel == "Url")
							actualWebItemImage.Url = modifiedItemImage.Url;
						else if(hoverTextLabel == "AlternateText")
							actualWebItemImage.AlternateText = modifiedItemImage.AlternateText;			
					}
				}
			}

			// Each name is tested separately, and only the property that matches is copied to the
			// real item.
			if(changedItem == "AccessKey") 
				tmpWebItem.AccessKey = extendedWebItem.AccessKey;
			if(changedItem == "CheckBox") 
				tmpWebItem.CheckBox = extendedWebItem.CheckBox;
			if(changedItem == "Checked") 
				tmpWebItem.Checked = extendedWebItem.Checked;
			if(changedItem == "CssClass") 
				tmpWebItem.CssClass = extendedWebItem.CssClass;
			if(changedItem == "DataKey") 
				tmpWebItem.DataKey = extendedWebItem.DataKey;
			if(changedItem == "Enabled") 
				tmpWebItem.Enabled = extendedWebItem.Enabled;
			if(changedItem == "Hidden") 
				tmpWebItem.Hidden = extendedWebItem.Hidden;
			if(changedItem == "HiliteClass") 
				tmpWebItem.HiliteClass = extendedWebItem.HiliteClass;
			if(changedItem == "HoverClass") 
				tmpWebItem.HoverClass = extendedWebItem.HoverClass;
			if(changedItem == "HoverImageUrl") 
				tmpWebItem.HoverImageUrl = extendedWebItem.HoverImageUrl;
			if(changedItem == "ImageUrl") 
				tmpWebItem.ImageUrl = extendedWebItem.ImageUrl;
			if(changedItem == "IslandClass") 
				tmpWebItem.IslandClass = extendedWebItem.IslandClass;
			if(changedItem == "Separator") 
				tmpWebItem.Separator = extendedWebItem.Separator;
			if(changedItem == "Tag") 
				tmpWebItem.Tag = extendedWebItem.Tag;
			if(changedItem == "TargetFrame") 
				tmpWebItem.TargetFrame = extendedWebItem.TargetFrame;
			if(changedItem == "TargetUrl") 
				tmpWebItem.TargetUrl = extendedWebItem.TargetUrl;
			if(changedItem == "Text") 
				tmpWebItem.Text = extendedWebItem.Text;
            // Level Attributes
            if( changedItem == "LevelCheckBoxes" )
                this.WebMenu.Levels[this.CurrentNode.Level].LevelCheckBoxes = this.extendedWebItem.LevelCheckBoxes;
            // Level attributes go to WebMenu.Levels at the node's depth, so they affect every item
            // on that level, not just the selected one.
            if( changedItem == "LevelClass" )
                this.WebMenu.Levels[this.CurrentNode.Level].LevelClass = this.extendedWebItem.LevelClass;
            if( changedItem == "LevelImage" )
                this.WebMenu.Levels[this.CurrentNode.Level].LevelImage = this.extendedWebItem.LevelImage;
            if( changedItem == "LevelHoverClass" )
                this.WebMenu.Levels[this.CurrentNode.Level].LevelHoverClass = this.extendedWebItem.LevelHoverClass;
            if( changedItem == "LevelHiliteClass" )
                this.WebMenu.Levels[this.CurrentNode.Level].LevelHiliteClass = this.extendedWebItem.LevelHiliteClass;
            if( changedItem == "LevelIslandClass" )
                this.WebMenu.Levels[this.CurrentNode.Level].LevelIslandClass = this.extendedWebItem.LevelIslandClass;
            if (changedItem == "ToolTip")
                tmpWebItem.ToolTip = extendedWebItem.ToolTip;
            
			// Caption edits must reach the tree, so a Text change re-syncs the node captions.
			if(changedItem == "Text") 
				this.UpdateNodes();

			if(changedItem == "Separator")
			{
				//If the Item is being turned into a Separator then clear its default text.
                if (tmpWebItem.Separator == true)
                {
                    // Only the localized default captions are blanked when an item becomes a
                    // separator; custom text is kept.
                    if (tmpWebItem.Text == SR.GetString("TopItem") || tmpWebItem.Text == SR.GetString("SubMenuItem"))
					{
						tmpWebItem.Text = "";
						this.UpdateNodes();
					}
				}

			}

            // Every grid edit marks the host dialog dirty, whichever property changed.
            this.IsDirty = true;
		}
		#endregion
    }
}
