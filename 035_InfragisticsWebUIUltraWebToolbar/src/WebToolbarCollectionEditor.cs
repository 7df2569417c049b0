/*
 * Lets a designer edit the items of an UltraWebToolbar through a tree, a property grid and a
 * collection-editor toolbar. The tree mirrors the toolbar's Items: one root node per item, and one
 * child node per button of each TBButtonGroup. Selecting a node shows its item in the property
 * grid, and the toolbar's add, remove, move and clear commands change Items first and then the
 * matching tree nodes. UpdateNodes renames nodes by position afterwards, so the code depends on
 * the tree's node order always matching the order of Items. Any change is reported to the hosting
 * WebToolbarDesignerDialog through IsDirty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.WebUI.Design;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.WebUI.Shared;
namespace Infragistics.WebUI.UltraWebToolbar.Design
{
	#region WebToolbarCollectionEditor class
    /// <summary>
    /// User control designed for hosting in Web Toolbar designer dialog.
    /// </summary>
	[ToolboxItem(false)]
	public class WebToolbarCollectionEditor : UserControl
	{
		/// <summary>
		/// Root node N stands for Items[N], and child node M of that root stands for Buttons[M] of
		/// the group at Items[N]; every move and removal edits both sides so these positions stay
		/// equal.
		/// </summary>
		private UltraTree treeViewCollectionEditor;
		private Panel panel1;
		private CollectionEditorToolbar collectionEditorToolbar1;
		private Infragistics.Shared.UltraPropPagePropertyGrid propertyGrid1;
		/// <summary>
		/// The edited toolbar; Items returns null while it is null, and most methods then do
		/// nothing.
		/// </summary>
		private UltraWebToolbar tbar;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// These entries of the Add drop-down are kept in fields so
		/// collectionEditorToolbar1_ButtonDropDown can show or hide each one for the current
		/// selection.
		/// </summary>
		private ToolBase buttonNewButton;
		private ToolBase buttonNewLabel;
		private ToolBase buttonNewTextBox;
		private ToolBase buttonNewButtonGroup;
		private ToolBase buttonNewSeparator;
		private ToolBase buttonNewCustom;
		private ToolBase buttonNewButtonInGroup;

		#region ItemType enumeration enum
        /// <summary>
        /// Type of items being currently supported by Web Toolbar control
        /// </summary>
		private enum ItemType
		{
            ///<summary>
            ///A Button object
            ///</summary>
			Button,
            ///<summary>
            /// A ButtonGroup object
            ///</summary>
			ButtonGroup,
            ///<summary>
            /// A Label object
            ///</summary>
			Label,
            ///<summary>
            /// A TextBox object
            ///</summary>
			TextBox,
            ///<summary>
            ///A Separator object
            ///</summary>
			Separator,
            ///<summary>
            /// A CustomContainer object
            ///</summary>
			Custom,
            ///<summary>
            /// A Button object in ButtonGroup
            ///</summary>
			GroupButton
        }
		#endregion

		#region Private Variables

		// Required designer variable.
		private System.ComponentModel.Container components = null;
		#endregion //Private Variables		

		#region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
		public WebToolbarCollectionEditor() : this(null)
		{

		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="tbar">An instance of <see cref="UltraWebToolbar"/> control that will be edited within a client application</param>
		public WebToolbarCollectionEditor(UltraWebToolbar tbar)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.tbar = tbar;

			// The drop-down entries are built only when the Add button is a PopupMenuTool;
			// otherwise the button fields stay null.
			if(collectionEditorToolbar1.Buttons["Add"] is PopupMenuTool)
			{
				PopupMenuTool addTool = (PopupMenuTool)collectionEditorToolbar1.Buttons["Add"];

				addTool.Settings.PopupStyle = PopupStyle.Toolbar;
				
				buttonNewButton = new ButtonTool("Add New Button");
				buttonNewButton.SharedProps.Caption = SR.GetString("CollectionEditor_AddNewButton");
				// A tool is registered with the toolbars manager first, and AddTool then places an
				// instance of it in the popup by key. The field is reassigned to that instance, so
				// the Tag and ToolClick handler below belong to the entry the user actually
				// clicks.
				addTool.ToolbarsManager.Tools.Add(buttonNewButton);
				buttonNewButton = addTool.Tools.AddTool(buttonNewButton.Key);
				// OnAddItemClick reads this Tag to decide which kind of item to create.
				buttonNewButton.Tag = ItemType.Button;
				buttonNewButton.ToolClick += new ToolClickEventHandler(OnAddItemClick);
				

				buttonNewLabel = new ButtonTool("Add New Label");
				buttonNewLabel.SharedProps.Caption = SR.GetString("CollectionEditor_AddNewLabel");
				addTool.ToolbarsManager.Tools.Add(buttonNewLabel);
				buttonNewLabel = addTool.Tools.AddTool(buttonNewLabel.Key);
				buttonNewLabel.Tag = ItemType.Label;
				buttonNewLabel.ToolClick +=new ToolClickEventHandler(OnAddItemClick);
				

				buttonNewButtonGroup = new ButtonTool("Add New ButtonGroup");
				buttonNewButtonGroup.SharedProps.Caption = SR.GetString("CollectionEditor_AddNewButtonGroup");
				addTool.ToolbarsManager.Tools.Add(buttonNewButtonGroup);
				buttonNewButtonGroup = addTool.Tools.AddTool(buttonNewButtonGroup.Key);
				buttonNewButtonGroup.Tag = ItemType.ButtonGroup;
				buttonNewButtonGroup.ToolClick += new ToolClickEventHandler(OnAddItemClick);

				buttonNewSeparator = new ButtonTool("Separator");
				buttonNewSeparator.SharedProps.Caption = SR.GetString("CollectionEditor_AddNewSeparator");
				addTool.ToolbarsManager.Tools.Add(buttonNewSeparator);
				buttonNewSeparator = addTool.Tools.AddTool(buttonNewSeparator.Key);
				buttonNewSeparator.Tag = ItemType.Separator;
				buttonNewSeparator.ToolClick += new ToolClickEventHandler(OnAddItemClick);

				buttonNewTextBox = new ButtonTool("TextBox");
				buttonNewTextBox.SharedProps.Caption = SR.GetString("CollectionEditor_AddNewTextBox");
				addTool.ToolbarsManager.Tools.Add(buttonNewTextBox);
				buttonNewTextBox = addTool.Tools.AddTool(buttonNewTextBox.Key);
				buttonNewTextBox.Tag = ItemType.TextBox;
				buttonNewTextBox.ToolClick += new ToolClickEventHandler(OnAddItemClick);

				buttonNewCustom = new ButtonTool("Add Custom Control Container");
				buttonNewCustom.SharedProps.Caption = SR.GetString("CollectionEditor_AddCustomControlContainer");
				addTool.ToolbarsManager.Tools.Add(buttonNewCustom);
				buttonNewCustom = addTool.Tools.AddTool(buttonNewCustom.Key);
				buttonNewCustom.Tag = ItemType.Custom;
				buttonNewCustom.ToolClick += new ToolClickEventHandler(OnAddItemClick);

				buttonNewButtonInGroup = new ButtonTool("Add Button To Group");
				buttonNewButtonInGroup.SharedProps.Caption = SR.GetString("CollectionEditor_AddButtonToGroup");
				addTool.ToolbarsManager.Tools.Add(buttonNewButtonInGroup);
				buttonNewButtonInGroup = addTool.Tools.AddTool(buttonNewButtonInGroup.Key);
				buttonNewButtonInGroup.Tag = ItemType.GroupButton;
				buttonNewButtonInGroup.ToolClick +=new ToolClickEventHandler(OnAddItemClick);
				
			}
			// Init runs after the drop-down entries exist, because CheckToolbarButtons and
			// ClearAllowed change the toolbar's buttons.
			Init(tbar, propertyGrid1, treeViewCollectionEditor);
		}

		/// <summary>
		/// Fills the property grid with the toolbar, or clears it when there is no toolbar, and
		/// rebuilds the tree. When any item exists it selects the first root node and enables
		/// clearing.
		/// </summary>
		private void Init(UltraWebToolbar component, UltraPropPagePropertyGrid gridView, UltraTree treeView)
		{
			if(gridView != null)
			{
				if(component != null)
					gridView.Initialize(component);
				else
					gridView.SelectedObject = null;
			}

			InitializeNodes();
			
			if(treeView.Nodes.Count > 0)
			{
				treeView.Nodes[0].Selected = true;
				CheckToolbarButtons(null);

				ClearAllowed = true;
			}
			else
				ClearAllowed = false;
		}

		#endregion //Constructors

		#region Event Handlers

		private void OnAddItemClick(object sender, ToolClickEventArgs e)
		{
			// A tool without an ItemType tag falls back to adding a plain button.
			if(e.Tool.Tag != null && e.Tool.Tag is ItemType)
				AddNewItem((ItemType)e.Tool.Tag);
			else
				AddNewItem(ItemType.Button);

			IsDirty = true;
		}

		#endregion //Event Handlers

		#region Private Methods

		private void SelectNewItem(UltraTreeNode node)
		{
			// Gives the new node the same image whether or not it is selected, then selects it and
			// scrolls it into view. UpdateNodes then recomputes every node's text and the enabled
			// state of the buttons.
			node.Override.NodeAppearance.Image = node.Override.SelectedNodeAppearance.Image = 14;
			node.Selected = true;
			node.BringIntoView();
			UpdateNodes();
		}

		private void AddNewButtonToGroup()
		{
			if(CurrentGroup == null)
				return;

			// The default name uses the count taken before the add, so a group holding 2 buttons
			// gets a new button named "Button2".
			TBarButton newButton = CurrentGroup.Buttons.Add("Button" + CurrentGroup.Buttons.Count);
			// The group's position in Items is also its root node's position in the tree, so the
			// new child is attached to that root.
			int index = this.Items.Index(CurrentGroup);
			
			// The node key combines the group's index with a unique suffix, so it never repeats
			// the key of an existing node.
			UltraTreeNode newNode = treeViewCollectionEditor.Nodes[index].Nodes.Add("button_" + index + "_" + Guid.NewGuid().ToString("N"),
				FormatItemDisplayName(newButton, CurrentGroup.Buttons.Count));

			// The provisional text was built with the count after the add, for example 3.
			// SelectNewItem calls UpdateNodes, which renames the node by its position, giving 2.
			SelectNewItem(newNode);
		}

		/// <summary>
		/// Adds one item of the requested kind to the end of Items and appends a matching root
		/// node. GroupButton is passed on to AddNewButtonToGroup, which adds to the selected group
		/// instead.
		/// </summary>
		private void AddNewItem(ItemType itemType)
		{
			if(this.Items == null)
				return;


			IKeyedObject newItem = null;
			int newItemIndex;
			UltraTreeNode newNode;

			switch(itemType)
			{
				case ItemType.Button:
					// The default text is formatted with Count + 1, so with 3 existing items the
					// resource string receives 4.
					newItem = this.Items.AddButton(
						string.Format(SR.GetString("LD_P_DefaultButtonText", new object[] { this.Items.Count + 1 }), new object[0])
						);
					break;
				case ItemType.ButtonGroup:
					newItem = this.Items.AddButtonGroup();
					break;
				case ItemType.Custom:
					newItem = this.Items.AddCustom();
					break;
				case ItemType.Label:
					newItem = this.Items.AddLabel("Label");
					break;
				case ItemType.Separator:
					newItem = this.Items.AddSeparator();
					break;
				case ItemType.TextBox:
					newItem = this.Items.AddTextBox("");
					break;
				case ItemType.GroupButton:
					AddNewButtonToGroup();
					return;
			}

			// Assumes each Add method appends, so the new item sits at the last index, for example
			// 3 after the fourth item.
			newItemIndex = this.Items.Count - 1;
			// The GUID suffix makes this key differ from the index-only keys that InitializeNodes
			// builds, even after items have been moved or removed.
			newNode = treeViewCollectionEditor.Nodes.Add("item_" + newItemIndex.ToString() + "_" + Guid.NewGuid().ToString("N"),
				FormatItemDisplayName(newItem, newItemIndex));

			SelectNewItem(newNode);

			//enable ClearAllowed flag for clear items button
			if(this.Items.Count == 1)
				ClearAllowed = true;
		}

		/// <summary>
		/// Moves the selected item one place toward the front, both in Items (or in the group's
		/// Buttons) and in the tree. It expects the item not to be first: CheckToolbarButtons
		/// disables button 2 at index 0, which would otherwise give an insert position of -1.
		/// </summary>
		private void MoveItemUp()
		{
			// current button group (if any) 
			TBButtonGroup buttonGroup = CurrentGroup;
			// current web toolbar item (if any)
			IKeyedObject item = CurrentItem;
			
			//initialize required arguments
			if(item == null || this.Items == null)
				return;
			
			// helper to remember current index
			int CurrentIndex = 0;
			
			// if root level node selected
			if(CurrentNode.Level == 0)
			{
				// The index is read before removal. For an item at 3, it is removed and reinserted
				// at 2, and its node moves from 3 to 2 as well.
				CurrentIndex = this.Items.Index(CurrentItem);
				this.Items.Remove(CurrentItem);

				if(item is TBObject)
					this.Items.Insert(CurrentIndex - 1, (item as TBObject));
				else if(item is TBCustom)
					this.Items.Insert(CurrentIndex - 1, (item as TBCustom));
			}
			// if nested level node selected, it's for ButtonGroup's TBarButtons collection
			else if(CurrentNode.Level == 1)
			{
				CurrentIndex = CurrentGroup.Buttons.Index(CurrentItem as TBarButton);
				buttonGroup.Buttons.Remove(CurrentItem);
				buttonGroup.Buttons.Insert(CurrentIndex - 1, (item as TBarButton));
					
			}

			// The node is kept in a local before it is removed, because CurrentNode is read from
			// the tree's selection.
			UltraTreeNode selection = CurrentNode;
			TreeNodesCollection cln = CurrentNode.ParentNodesCollection;

			cln.Remove(CurrentNode);
			cln.Insert(CurrentIndex - 1, selection);

			selection.Selected = true;
			selection.BringIntoView();
			// After the move UpdateNodes renames the nodes, since the index shown in each name has
			// changed.
			UpdateNodes();
		}

		/// <summary>
		/// Mirror of MoveItemUp that reinserts at index + 1. CheckToolbarButtons disables button 3
		/// on the last item, so the insert position never passes the end.
		/// </summary>
		private void MoveItemDown()
		{
			// current button group (if any) 
			TBButtonGroup buttonGroup = CurrentGroup;
			// current web toolbar item (if any)
			IKeyedObject item = CurrentItem;
			
			//initialize required arguments
			if(item == null || this.Items == null)
				return;
			
			// helper to remember current index
			int CurrentIndex = 0;

			// if root level node selected
			if(CurrentNode.Level == 0)
			{
				CurrentIndex = this.Items.Index(CurrentItem);
				this.Items.Remove(CurrentItem);

				if(item is TBObject)
					this.Items.Insert(CurrentIndex + 1, (item as TBObject));
				else if(item is TBCustom)
					this.Items.Insert(CurrentIndex + 1, (item as TBCustom));
			}
				// if nested level node selected, it's for ButtonGroup's TBarButtons collection
			else if(CurrentNode.Level == 1)
			{
				CurrentIndex = CurrentGroup.Buttons.Index(CurrentItem as TBarButton);
				buttonGroup.Buttons.Remove(CurrentItem);
				buttonGroup.Buttons.Insert(CurrentIndex + 1, (item as TBarButton));

			}

			UltraTreeNode selection = CurrentNode;
			TreeNodesCollection cln = CurrentNode.ParentNodesCollection;

			cln.Remove(CurrentNode);
			cln.Insert(CurrentIndex + 1, selection);

			selection.Selected = true;
			selection.BringIntoView();
			UpdateNodes();
		}
		#endregion //Private Methods				

		#region Properties
		/// <summary>
		/// Null unless this control sits on a WebToolbarDesignerDialog.
		/// </summary>
		WebToolbarDesignerDialog ToolbarDesignerDialog
		{
			get{ return this.ParentForm as WebToolbarDesignerDialog; }
		}

		/// <summary>
		/// Forwards the dirty flag to the dialog. Without a dialog it reads false and writes are
		/// dropped.
		/// </summary>
		bool IsDirty
		{
			get{ return ToolbarDesignerDialog != null && ToolbarDesignerDialog.InternalIsDirty; }
			set
			{ 
				if(ToolbarDesignerDialog != null)
					ToolbarDesignerDialog.InternalIsDirty = value; 
			}
		}

		/// <summary>
		/// The first selected node, or null when nothing is selected.
		/// </summary>
		private UltraTreeNode CurrentNode
		{
			get
			{
				if(treeViewCollectionEditor.SelectedNodes != null  && treeViewCollectionEditor.SelectedNodes.Count > 0)
					return treeViewCollectionEditor.SelectedNodes[0];
				return null;
			}
		}

		/// <summary>
		/// For a root node, the item at the node's index if that item is a group; for a child node,
		/// the group at its parent's index. Returns null in every other case.
		/// </summary>
		private TBButtonGroup CurrentGroup
		{
			get
			{
				if(CurrentNode == null || this.Items == null)
					return null;

				int level = CurrentNode.Level;
				
				if(level == 0)
					return this.Items[CurrentNode.Index] as TBButtonGroup;
				else if(level == 1)
					return this.Items[CurrentNode.Parent.Index] as TBButtonGroup;
				
				return null;
			}
		}

		/// <summary>
		/// Reads the state of toolbar button 4 but sets both buttons 1 and 4.
		/// </summary>
		private bool ClearAllowed
		{
			get{ return this.collectionEditorToolbar1.Buttons[4].SharedProps.Enabled; }
			set
			{
				this.collectionEditorToolbar1.Buttons[1].SharedProps.Enabled = value;
				this.collectionEditorToolbar1.Buttons[4].SharedProps.Enabled = value;
			}
		}

		/// <summary>
		/// Root node: the item at the node's index. Child node: the button at the node's index
		/// inside CurrentGroup.
		/// </summary>
		private IKeyedObject CurrentItem
		{
			get
			{
				if(this.Items == null || CurrentNode == null)
					return null;

				int level = CurrentNode.Level;

				if(level == 0)
					return this.Items[CurrentNode.Index] as IKeyedObject;
				else if(level == 1)
				{
					if(CurrentGroup != null)
						return CurrentGroup.Buttons[CurrentNode.Index];
				}

				return null;
			}
		}

		internal UltraWebToolbar WebToolbar
		{
			get{ return this.tbar; }
			set
			{
				// The tree and the grid are rebuilt only when a different toolbar is assigned.
				if(value != tbar)
				{
					tbar = value;
					this.Init(value, this.propertyGrid1, this.treeViewCollectionEditor);
				}
			}
		}

		internal Items Items
		{
			get
			{
				if(tbar == null)
					return null;

				return tbar.Items;
			}
		}
		#endregion //Properties

		#region Designer Generated Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components in the container are disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WebToolbarCollectionEditor));
		
			this.treeViewCollectionEditor = new Infragistics.Win.UltraWinTree.UltraTree();
			this.panel1 = new System.Windows.Forms.Panel();
		
			this.propertyGrid1 = new Infragistics.Shared.UltraPropPagePropertyGrid();
			this.collectionEditorToolbar1 = new Infragistics.WebUI.Design.CollectionEditorToolbar();
			this.splitter1 = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.treeViewCollectionEditor)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeViewCollectionEditor
			// 
			this.treeViewCollectionEditor.AccessibleDescription = ((string)(resources.GetObject("treeViewCollectionEditor.AccessibleDescription")));
			this.treeViewCollectionEditor.AccessibleName = ((string)(resources.GetObject("treeViewCollectionEditor.AccessibleName")));
			this.treeViewCollectionEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treeViewCollectionEditor.Anchor")));
			this.treeViewCollectionEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.treeViewCollectionEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treeViewCollectionEditor.Dock")));
			this.treeViewCollectionEditor.Enabled = ((bool)(resources.GetObject("treeViewCollectionEditor.Enabled")));
			this.treeViewCollectionEditor.Font = ((System.Drawing.Font)(resources.GetObject("treeViewCollectionEditor.Font")));
			this.treeViewCollectionEditor.FullRowSelect = true;
			this.treeViewCollectionEditor.HideSelection = false;
			this.treeViewCollectionEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treeViewCollectionEditor.ImeMode")));
			this.treeViewCollectionEditor.Location = ((System.Drawing.Point)(resources.GetObject("treeViewCollectionEditor.Location")));
			this.treeViewCollectionEditor.Name = "treeViewCollectionEditor";
			this.treeViewCollectionEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treeViewCollectionEditor.RightToLeft")));
			this.treeViewCollectionEditor.Size = ((System.Drawing.Size)(resources.GetObject("treeViewCollectionEditor.Size")));
			this.treeViewCollectionEditor.TabIndex = ((int)(resources.GetObject("treeViewCollectionEditor.TabIndex")));
			this.treeViewCollectionEditor.Visible = ((bool)(resources.GetObject("treeViewCollectionEditor.Visible")));
			this.treeViewCollectionEditor.AfterSelect += new AfterNodeSelectEventHandler(this.treeViewCollectionEditor_AfterSelect);
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
			this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.propertyGrid1,
                                                                                 this.collectionEditorToolbar1});
		
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.AccessibleDescription = ((string)(resources.GetObject("propertyGrid1.AccessibleDescription")));
			this.propertyGrid1.AccessibleName = ((string)(resources.GetObject("propertyGrid1.AccessibleName")));
			this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("propertyGrid1.Anchor")));
			this.propertyGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("propertyGrid1.BackgroundImage")));
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("propertyGrid1.Dock")));
			this.propertyGrid1.Enabled = ((bool)(resources.GetObject("propertyGrid1.Enabled")));
			this.propertyGrid1.Font = ((System.Drawing.Font)(resources.GetObject("propertyGrid1.Font")));
			this.propertyGrid1.HelpVisible = ((bool)(resources.GetObject("propertyGrid1.HelpVisible")));
			this.propertyGrid1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("propertyGrid1.ImeMode")));
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = ((System.Drawing.Point)(resources.GetObject("propertyGrid1.Location")));
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.propertyGrid1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("propertyGrid1.RightToLeft")));
			this.propertyGrid1.Size = ((System.Drawing.Size)(resources.GetObject("propertyGrid1.Size")));
			this.propertyGrid1.TabIndex = ((int)(resources.GetObject("propertyGrid1.TabIndex")));
			this.propertyGrid1.Text = resources.GetString("propertyGrid1.Text");
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.Visible = ((bool)(resources.GetObject("propertyGrid1.Visible")));
			this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			// 
			// collectionEditorToolbar1
			// 
			this.collectionEditorToolbar1.AccessibleDescription = ((string)(resources.GetObject("collectionEditorToolbar1.AccessibleDescription")));
			this.collectionEditorToolbar1.AccessibleName = ((string)(resources.GetObject("collectionEditorToolbar1.AccessibleName")));
			this.collectionEditorToolbar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("collectionEditorToolbar1.Anchor")));
			this.collectionEditorToolbar1.AutoScroll = ((bool)(resources.GetObject("collectionEditorToolbar1.AutoScroll")));
			this.collectionEditorToolbar1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("collectionEditorToolbar1.AutoScrollMargin")));
			this.collectionEditorToolbar1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("collectionEditorToolbar1.AutoScrollMinSize")));
			this.collectionEditorToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("collectionEditorToolbar1.BackgroundImage")));
			this.collectionEditorToolbar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("collectionEditorToolbar1.Dock")));
			this.collectionEditorToolbar1.Enabled = ((bool)(resources.GetObject("collectionEditorToolbar1.Enabled")));
			this.collectionEditorToolbar1.Font = ((System.Drawing.Font)(resources.GetObject("collectionEditorToolbar1.Font")));
			this.collectionEditorToolbar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("collectionEditorToolbar1.ImeMode")));
			this.collectionEditorToolbar1.Location = ((System.Drawing.Point)(resources.GetObject("collectionEditorToolbar1.Location")));
			this.collectionEditorToolbar1.Name = "collectionEditorToolbar1";
			this.collectionEditorToolbar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("collectionEditorToolbar1.RightToLeft")));
			this.collectionEditorToolbar1.Size = ((System.Drawing.Size)(resources.GetObject("collectionEditorToolbar1.Size")));
			this.collectionEditorToolbar1.TabIndex = ((int)(resources.GetObject("collectionEditorToolbar1.TabIndex")));
			this.collectionEditorToolbar1.Visible = ((bool)(resources.GetObject("collectionEditorToolbar1.Visible")));
			this.collectionEditorToolbar1.AddButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.AddButtonClickedEventHandler(this.collectionEditorToolbar1_AddButtonClicked);
			this.collectionEditorToolbar1.ButtonDropDown += new Infragistics.WebUI.Design.CollectionEditorToolbar.ButtonDropDownEventHandler(this.collectionEditorToolbar1_ButtonDropDown);
			this.collectionEditorToolbar1.RemoveButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.RemoveButtonClickedEventHandler(this.collectionEditorToolbar1_RemoveButtonClicked);
			this.collectionEditorToolbar1.MoveDownButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveDownButtonClickedEventHandler(this.collectionEditorToolbar1_MoveDownButtonClicked);
			this.collectionEditorToolbar1.ClearButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.ClearButtonClickedEventHandler(this.collectionEditorToolbar1_ClearButtonClicked);
			this.collectionEditorToolbar1.MoveUpButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveUpButtonClickedEventHandler(this.collectionEditorToolbar1_MoveUpButtonClicked);
			// 
			// splitter1
			// 
			this.splitter1.AccessibleDescription = ((string)(resources.GetObject("splitter1.AccessibleDescription")));
			this.splitter1.AccessibleName = ((string)(resources.GetObject("splitter1.AccessibleName")));
			this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
			this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
			this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
			this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
			this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
			this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
			this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
			this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
			this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
			this.splitter1.Name = "splitter1";
			this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
			this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
			this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
			this.splitter1.TabStop = false;
			this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
			// 
			// WebToolbarCollectionEditor
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.panel1,
                                                                          this.splitter1,
                                                                          this.treeViewCollectionEditor});
		
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WebToolbarCollectionEditor";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.treeViewCollectionEditor)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion //Designer Generated Code		

		#region ToolbarEventHandlers
		/// <summary>
		/// With an empty tree a root button is added. Otherwise a selected root node adds another
		/// root button and a selected child adds a button to its group; if nodes exist but none is
		/// selected, nothing is added.
		/// </summary>
		private void collectionEditorToolbar1_AddButtonClicked(object sender, ToolClickEventArgs e)
		{
			if (this.treeViewCollectionEditor.Nodes.Count < 1)
			{
				// no nodes at all, let's add root-level button
				AddNewItem(ItemType.Button);
			}
			else
			{
				if(treeViewCollectionEditor.SelectedNodes != null && treeViewCollectionEditor.SelectedNodes.Count > 0)
				{
					UltraTreeNode curNode = treeViewCollectionEditor.SelectedNodes[0];

					if(curNode.Level == 0) // add another first-level node
						AddNewItem(ItemType.Button);
					else if(curNode.Level == 1) // add a sub-item
						AddNewItem(ItemType.GroupButton);
				}
			}
		}

		/// <summary>
		/// Moves the selection before removing, so a nearby node stays selected. The only child of
		/// a group selects its parent; otherwise the next sibling is chosen, and if there is none,
		/// the previous one. For example, removing index 2 of 3 siblings selects index 1.
		/// </summary>
		private void collectionEditorToolbar1_RemoveButtonClicked(object sender, ToolClickEventArgs e)
		{
			UltraTreeNode currentNode = CurrentNode;

			if(currentNode == null)
				return;

			// The index and sibling count are captured before any selection change or removal.
			int Index = currentNode.Index;
			int parentCollectionCount = currentNode.ParentNodesCollection.Count;
				

			//select previous or next node
			if(Index == 0 && parentCollectionCount == 1 && currentNode.Parent != null)
				currentNode.Parent.Selected = true;
			else if(Index < (parentCollectionCount - 1))	// select next node if exists
				currentNode.ParentNodesCollection[Index + 1].Selected = true;
			else if((Index - 1) >= 0)						// else previous node (index of previous node is always less than current index by 1) 
				currentNode.ParentNodesCollection[Index - 1].Selected = true;
			
			// remove collection-level item
			if(currentNode.Level == 0)
				this.Items.RemoveAt(Index);
			// remove child-level item
			else if(1 == currentNode.Level)
				CurrentGroup.Buttons.RemoveAt(Index);

			// remove tree node
			currentNode.ParentNodesCollection.Remove(currentNode);
			
			// For a child removal, CurrentGroup is read after the selection has moved. The new
			// selection is the parent or a sibling, so it still resolves to the same group.
			this.UpdateNodes();

			//if there are no items left in the collection
			if(this.Items.Count == 0)
			{
				ClearAllowed = false;
				// With no items left, the grid no longer shows the removed object.
				this.propertyGrid1.SelectedObject = null;
			}
		}

		private void collectionEditorToolbar1_MoveUpButtonClicked(object sender, ToolClickEventArgs e)
		{
			if(this.Items == null)
				return;
			
			MoveItemUp();
		}

		private void treeViewCollectionEditor_AfterSelect(object sender, SelectEventArgs e)
		{
			// The grid is updated only while items exist, so a selection made on an emptied tree
			// changes nothing.
			if(e.NewSelections.Count > 0 && this.Items != null && this.Items.Count > 0)
			{
				UltraTreeNode node = e.NewSelections[0];

				if(node.Level == 0)
					this.propertyGrid1.SelectedObject = this.Items[node.Index];
				else if(node.Level == 1)
				{
					// CurrentGroup comes from the tree's selection, which this handler takes to be
					// the node in e.NewSelections.
					if(CurrentGroup != null)
						propertyGrid1.SelectedObject = CurrentGroup.Buttons[node.Index];
				}
				CheckToolbarButtons(node);
			}
		}

		private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			// The Key is part of each node's text (see FormatItemDisplayName), so a Key change
			// forces a rename.
			if(e.ChangedItem.PropertyDescriptor.Name == "Key")
				UpdateNodes();

			IsDirty = true;
		}

		/// <summary>
		/// With a root node selected, every item is cleared. With a child selected, only that
		/// group's buttons are cleared. UpdateNodes then drops the surplus nodes.
		/// </summary>
		private void collectionEditorToolbar1_ClearButtonClicked(object sender, ToolClickEventArgs e)
		{
			if(CurrentNode != null)
			{
				if(CurrentNode.Level == 0)
				{
					this.Items.Clear();
					UpdateNodes();
					return;
				}
				else if(CurrentNode.Level == 1)
				{
					if(this.CurrentGroup != null)
					{
						CurrentGroup.Buttons.Clear();
						UpdateNodes();
					}
				}

			}
		}

		/// <summary>
		/// Runs before the Add menu opens. The add-to-group entry shows only when a group or one of
		/// its buttons is selected; the other entries show only with no selection or a root
		/// selection.
		/// </summary>
		private void collectionEditorToolbar1_ButtonDropDown(object sender, BeforeToolDropdownEventArgs e)
		{			
			// Set visible 'add new button to group' item
			buttonNewButtonInGroup.InstanceProps.Visible = CurrentNode != null && CurrentGroup != null ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
			
			// Set visible rest items except 'add new button to group' item for root level items only
			buttonNewButton.InstanceProps.Visible = (CurrentNode == null || CurrentNode.Level == 0) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
			buttonNewButtonGroup.InstanceProps.Visible = (CurrentNode == null || CurrentNode.Level == 0) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
			buttonNewCustom.InstanceProps.Visible = (CurrentNode == null || CurrentNode.Level == 0) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
			buttonNewLabel.InstanceProps.Visible = (CurrentNode == null || CurrentNode.Level == 0) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
			buttonNewSeparator.InstanceProps.Visible = (CurrentNode == null || CurrentNode.Level == 0) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
			buttonNewTextBox.InstanceProps.Visible = (CurrentNode == null || CurrentNode.Level == 0) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
		}

		private void collectionEditorToolbar1_MoveDownButtonClicked(object sender, ToolClickEventArgs e)
		{
			if(this.Items == null)
				return;
			
			MoveItemDown();
		}
		#endregion //ToolbarEventHandlers

		#region UpdateNodes

		/// <summary>
		/// Rebuilds the whole tree from Items: one root node per item, keyed "Item_" + index, and
		/// child nodes keyed "Item_" + index + "_" + position for a group's buttons. Finally it
		/// updates the enabled state of the toolbar buttons.
		/// </summary>
		private void InitializeNodes()
		{
			if(treeViewCollectionEditor.Nodes.Count > 0)
				treeViewCollectionEditor.Nodes.Clear();
			
			if(this.Items != null && this.Items.Count > 0)
			{
				// get first item by index
				IKeyedObject item = this.Items[0];

				foreach(IKeyedObject o in this.Items)
				{
					int index = this.Items.IndexOf(o);
					string itemName = this.FormatItemDisplayName(o, index);
					UltraTreeNode node;

					// Root nodes built here get image 6, and child nodes get image 14.
					node = treeViewCollectionEditor.Nodes.Add("Item_" + index, itemName);
					node.Override.NodeAppearance.Image = node.Override.SelectedNodeAppearance.Image = 6;

					// if current item is button group, add child nodes
					if(o is TBButtonGroup)
					{
						foreach(TBarButton b in ((TBButtonGroup)o).Buttons)
						{
							int i = ((TBButtonGroup)o).Buttons.Index(b);
							string subitemName = FormatItemDisplayName(b, i);
						
							UltraTreeNode n = node.Nodes.Add("Item_" + index + "_" + i, subitemName);
							n.Override.NodeAppearance.Image = n.Override.SelectedNodeAppearance.Image = 14;
						}
					}
				}
			}
			CheckToolbarButtons(null);
		}

		/// <summary>
		/// Brings existing node texts in line with Items; it never adds nodes, so callers add the
		/// node before calling it. Each call also marks the dialog dirty.
		/// </summary>
		private void UpdateNodes()
		{
			// if web toolbar item collection object is null or there are no items in collection to edit
			if(this.Items == null || this.Items.Count == 0)
			{
				// An empty or missing collection clears the tree and disables clearing.
				treeViewCollectionEditor.Nodes.Clear();
				ClearAllowed = false;

				IsDirty = true;

				return;
			}

			//storing current collection count
			int itemsCount = this.Items.Count;
			// helper for removing redundant nodes from collection 
			int rootNodesCount = treeViewCollectionEditor.Nodes.Count;
			
			// remove redundant nodes
			for(; rootNodesCount > itemsCount; --rootNodesCount)
				treeViewCollectionEditor.Nodes.RemoveAt(0);

			// set actual names for the root-level nodes
			for(int i=0; i < rootNodesCount; i++)
			{
				// set root-level node DisplayItemName
				treeViewCollectionEditor.Nodes[i].Text = FormatItemDisplayName((this.Items[i] as IKeyedObject), i);

				// if current Root-level node is for a TBButtonGroup
				if(this.Items[i] is TBButtonGroup)
				{					
					// Child nodes of a group are trimmed and renamed the same way against the
					// group's button count.
					int subItemsCount = ((TBButtonGroup)this.Items[i]).Buttons.Count;
					int nChildNodes = treeViewCollectionEditor.Nodes[i].Nodes.Count;

					// remove redundant child nodes
					for(; nChildNodes > subItemsCount; --nChildNodes)
						treeViewCollectionEditor.Nodes[i].Nodes.RemoveAt(0);
					// set actual names for child node
					for(int j=0; j < nChildNodes; j++)
					{
						TBarButton b = ((TBButtonGroup)this.Items[i]).Buttons[j];

                        // Null buttons keep the text their node already has.
                        if (b != null)
                            treeViewCollectionEditor.Nodes[i].Nodes[j].Text = FormatItemDisplayName(b, j);
					}
				}
			}

			CheckToolbarButtons(null);
			IsDirty = true;
		}
		#endregion //UpdateNodes

		#region EditorsHelper
		/// <summary>
		/// Check toolbar buttons state.
		/// </summary>
		/// <param name="node">Tree node</param>
		private void CheckToolbarButtons(UltraTreeNode node)
		{
			// A null argument falls back to the tree's current selection.
			if(node == null)
				node = CurrentNode;

			// off/on 'Up' and 'Down' buttons
			collectionEditorToolbar1.Buttons[3].SharedProps.Enabled = collectionEditorToolbar1.Buttons[2].SharedProps.Enabled = node == null ? false : node.Level > 0 ? true : false;
			
			// on/off 'clear' button
			collectionEditorToolbar1.Buttons[1].SharedProps.Enabled = node == null ? false : true;

			// exit if node is null
			if(node == null)
				return;

			if(node.Level == 1)
			{
				if(this.CurrentGroup != null)
				{
					// For a child node, button 3 is disabled on the last sibling and button 2 on
					// the first. This check uses CurrentNode, not the node that was passed in.
					collectionEditorToolbar1.Buttons[3].SharedProps.Enabled = CurrentNode.Index == CurrentNode.ParentNodesCollection.Count - 1 ? false : true;
					collectionEditorToolbar1.Buttons[2].SharedProps.Enabled = CurrentNode.Index == 0 ? false : true;
				}
			}
			else if(node.Level == 0)
			{
				if(CurrentItem != null)
				{
					// For a root node the same rule is checked against Items.Count. With 4 items,
					// node 3 disables button 3 and leaves button 2 enabled.
					collectionEditorToolbar1.Buttons[3].SharedProps.Enabled = CurrentNode.Index == Items.Count - 1 ? false : true;
					collectionEditorToolbar1.Buttons[2].SharedProps.Enabled = CurrentNode.Index == 0 ? false : true;
				}
			}
		}

		/// <summary>
		/// Used for setup the node name for the tree view
		/// control.
		/// </summary>
		private string FormatItemDisplayName(IKeyedObject item, int index)
		{
			// The runtime type's simple name selects a localized label; any other type shows its
			// own type name.
			string itemName = item.GetType().Name;
			
			switch(itemName)
			{
				case "TBarButton":
					itemName = SR.GetString("LD_Button");
					break;
				case "TBLabel":
					itemName = SR.GetString("LD_Label");
					break;
				case "TBCustom":
					itemName = SR.GetString("LD_CustomContainer");
					break;
				case "TBTextBox":
					itemName = SR.GetString("LD_TextBox");
					break;
				case "TBButtonGroup":
					itemName = SR.GetString("LD_ButtonGroup");
					break;
				case "TBSeparator":
					itemName = SR.GetString("LD_Separator");
					break;
				default:
					itemName = item.GetType().Name;
					break;
			}

			// Produces "label [index] - 'key'", for example a TBarButton at index 2 with key Save
			// shows the button label followed by " [2] - 'Save'".
			return (itemName + " [" + index + "] - '" + item.Key + "'");
		}
		#endregion //EditorsHelper


	}
	#endregion //WebToolbarCollectionEditor class
}
