/*
 * A designer control that shows a Styles collection as a flat tree, one top-level node per style
 * labelled with its CssClass, and edits the selected style in a property grid. The constructor
 * turns the Add button's dropdown into a single "Add Style" entry and then builds the tree from
 * the collection. Toolbar handlers add, remove or clear styles in both the collection and the
 * tree. UpdateNodes relabels nodes by position, so the tree order has to match the collection
 * order. Edits are reported through the hosting WebMenuDesignerDialog's dirty flag, which only
 * exists once the control sits in that form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.Design;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
	public class WebMenuStyleCollectionEditor : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// The collection being edited; it is null when the parameterless constructor is used, and
		/// then adding does nothing and the tree stays empty.
		/// </summary>
		private Infragistics.WebUI.UltraWebNavigator.Styles webStyles = null;
		private Infragistics.Win.UltraWinTree.UltraTree treeViewCollectionEditor;
		private System.Windows.Forms.Panel panel1;
		private CollectionEditorToolbar collectionEditorToolbar1;
		private Infragistics.Shared.UltraPropPagePropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private System.ComponentModel.Container components = null;
		
		public WebMenuStyleCollectionEditor(Infragistics.WebUI.UltraWebNavigator.Styles webStyles)
		{

			InitializeComponent();

			this.webStyles = webStyles;

			// The Add button is a popup whose entries live on the first toolbar of its own
			// toolbars manager.
			PopupMenuTool addTool = (collectionEditorToolbar1.Buttons["Add"] as Infragistics.Win.UltraWinToolbars.PopupMenuTool);
					
			UltraToolbar toolbar = addTool.ToolbarsManager.Toolbars[0];
			UltraToolbarsManager mgr = addTool.ToolbarsManager;

			// Calling RemoveAt(2) twice drops the entries that started at positions 2 and 3,
			// because the second call sees the list already shifted down by one.
			mgr.Toolbars[0].Tools.RemoveAt( 2 );
			mgr.Toolbars[0].Tools.RemoveAt( 2 );

			// The first entry's image is read before that entry is removed, so the new button can
			// reuse it.
			object img = mgr.Toolbars[0].Tools[0].SharedProps.AppearancesSmall.Appearance.Image;
			mgr.Toolbars[0].Tools.RemoveAt( 0 );

			ButtonTool splitPaneBtn = new ButtonTool("Add Style");
			splitPaneBtn.SharedProps.Caption = SR.GetString("AddStyle");
			splitPaneBtn.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(OnAddItemClick);

			mgr.Tools.Add( splitPaneBtn );
			splitPaneBtn.SharedProps.AppearancesSmall.Appearance.Image = img;

			// The tool must first be registered in the manager's Tools; only then can InsertTool
			// place it by key at position 0.
			toolbar.Tools.InsertTool( 0, splitPaneBtn.Key );

			// initialize the tree
			InitializeNodes();

			// select the first node
			if (treeViewCollectionEditor.Nodes.Count > 0)
			{
				treeViewCollectionEditor.Nodes[0].Selected = true;
				// The node argument is ignored by CheckToolbarButtons, which looks only at how
				// many nodes the tree has.
				CheckToolbarButtons(null);
			}
		}

		public WebMenuStyleCollectionEditor() : this(null)
		{
			
		}

		private void OnAddItemClick( object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e )
		{
			// Only the "Add Style" key adds a style, but the dirty flag is set for any tool
			// clicked in this menu.
			if ( e.Tool.Key == "Add Style" )
			{
				AddNewStyle();
			}

			IsDirty = true;
		}

		private void AddNewStyle()
		{
			if (webStyles == null)
				return;

			// insert the new item
			Infragistics.WebUI.UltraWebNavigator.Style webStyle = new Infragistics.WebUI.UltraWebNavigator.Style();

			// The unique name is requested before the style is added to the collection, and it is
			// assigned as the CssClass afterwards.
			string styleName = WebStyles.GetUniqueStyleName( "Style" );
			WebStyles.Add( webStyle );
			webStyle.CssClass = styleName;

			UltraTreeNode newNode = treeViewCollectionEditor.Nodes.Add(null, webStyle.CssClass);
			newNode.Override.NodeAppearance.Image = newNode.Override.SelectedNodeAppearance.Image = 6;
			newNode.Tag = webStyle;
			newNode.Selected = true;
			// The grid is pointed at the new style directly rather than waiting on the selection
			// handler.
			propertyGrid1.SelectedObject = newNode.Tag;
			newNode.BringIntoView();

			// Relabels every node by position and marks the dialog dirty.
			UpdateNodes();
		}

		WebMenuDesignerDialog MenuDesignerDialog
		{
			get { return this.ParentForm as WebMenuDesignerDialog; }
		}

		bool IsDirty
		{
			// When no WebMenuDesignerDialog hosts the control, reads return false and writes are
			// silently dropped.
			get { return this.MenuDesignerDialog != null ? this.MenuDesignerDialog.InternalIsDirty : false; }
			set 
			{ 
				if (this.MenuDesignerDialog != null)
					this.MenuDesignerDialog.InternalIsDirty = value;
			}
		}

		/// <summary>
		/// Gets the current node on the tree
		/// </summary>
		private UltraTreeNode CurrentNode
		{
			get 
			{
				// Returns the first selected node, or null when nothing is selected.
				if (treeViewCollectionEditor.SelectedNodes == null || treeViewCollectionEditor.SelectedNodes.Count <= 0)
					return null;
				else
					return treeViewCollectionEditor.SelectedNodes[0];
			}
		}

		private Infragistics.WebUI.Shared.Style CurrentWebStyle
		{
			get
			{
				// Null when nothing is selected or when the node's Tag is not a Shared.Style.
				return this.CurrentNode == null ? null : this.CurrentNode.Tag as Infragistics.WebUI.Shared.Style;
			}
		}

		internal Infragistics.WebUI.UltraWebNavigator.Styles WebStyles
		{
			get { return webStyles; }
			set 
			{ 
				// Assigning a new collection rebuilds the whole tree and selects its first node.
				webStyles = value;
				InitializeNodes();

				if (treeViewCollectionEditor.Nodes.Count > 0) 
					treeViewCollectionEditor.Nodes[0].Selected = true;
			}
		}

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

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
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
			// 
			// splitter1
			// 
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 464);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// WebTreeCollectionEditor
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel1,
																		  this.treeViewCollectionEditor});
			this.Name = "WebTreeCollectionEditor";
			this.Size = new System.Drawing.Size(576, 464);
			this.collectionEditorToolbar1.AddButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.AddButtonClickedEventHandler(this.collectionEditorToolbar1_AddButtonClicked);
			this.collectionEditorToolbar1.RemoveButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.RemoveButtonClickedEventHandler(this.collectionEditorToolbar1_RemoveButtonClicked);
			this.collectionEditorToolbar1.MoveDownButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveDownButtonClickedEventHandler(this.collectionEditorToolbar1_MoveDownButtonClicked);
			this.collectionEditorToolbar1.ClearButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.ClearButtonClickedEventHandler(this.collectionEditorToolbar1_ClearButtonClicked);
			this.collectionEditorToolbar1.MoveUpButtonClicked += new Infragistics.WebUI.Design.CollectionEditorToolbar.MoveUpButtonClickedEventHandler(this.collectionEditorToolbar1_MoveUpButtonClicked);
			((System.ComponentModel.ISupportInitialize)(this.treeViewCollectionEditor)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		private void collectionEditorToolbar1_AddButtonClicked(object sender, ToolClickEventArgs e)
		{
			// A style is added only while a node is selected, so this button adds nothing when the
			// tree is empty.
			if (treeViewCollectionEditor.SelectedNodes != null && treeViewCollectionEditor.SelectedNodes.Count > 0)
			{
				AddNewStyle();
			}

			CheckToolbarButtons(null);
			
		}

		private void collectionEditorToolbar1_RemoveButtonClicked(object sender, ToolClickEventArgs e)
		{

			UltraTreeNode node = CurrentNode;
			if (node == null)
				return;

			Infragistics.WebUI.Shared.Style webStyle = node.Tag as Infragistics.WebUI.Shared.Style;

			// The style is removed from the collection by its CssClass before its node is taken
			// out of the tree.
			WebStyles.Remove(webStyle.CssClass);


			// The neighbour is captured before removal, preferring the previous node and falling
			// back to the next one, so selection has somewhere to land.
			UltraTreeNode prevNode = node.PrevVisibleNode;
			if (prevNode == null)
				prevNode = node.NextVisibleNode;

			node.ParentNodesCollection.Remove(node);

			// position the selection on the new node
			UpdateNodes();

			if (prevNode != null)
				prevNode.Selected = true;

		}

		private void collectionEditorToolbar1_MoveDownButtonClicked(object sender, ToolClickEventArgs e)
		{
			if (WebStyles == null)
				return;
		}

		private void collectionEditorToolbar1_MoveUpButtonClicked(object sender, ToolClickEventArgs e)
		{            
			if (WebStyles == null)
				return;
		}

		private void treeViewCollectionEditor_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			// The grid and buttons are updated only while the collection holds at least one style.
			if (e.NewSelections.Count > 0 && WebStyles != null && WebStyles.Count > 0)
			{
				UltraTreeNode node = e.NewSelections[0];
				propertyGrid1.SelectedObject = e.NewSelections[0].Tag;
				CheckToolbarButtons(node);
			}
		}

		/// <summary>
		/// Handler for the PropertyValueChanged of the PropertyGrid.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			// Node text is the CssClass, so only a change to that property needs the labels
			// refreshed.
			if (e.ChangedItem.PropertyDescriptor.Name == "CssClass")
				UpdateNodes();
        }

		private void collectionEditorToolbar1_ClearButtonClicked(object sender, ToolClickEventArgs e)
		{
			// Clearing happens only while a node is selected, and it empties the collection, the
			// tree and the grid together.
			if (CurrentNode != null)
			{
				WebStyles.Clear(); 
				treeViewCollectionEditor.Nodes.Clear();
				propertyGrid1.SelectedObject = null;
				IsDirty = true;
			}

			CheckToolbarButtons(null);
		}

		#region Private Methods
		private void InitializeNodes()
		{
			// clear the nodes
			if (treeViewCollectionEditor.Nodes.Count > 0)
				treeViewCollectionEditor.Nodes.Clear();

			// populate the nodes
			if (WebStyles != null && WebStyles.Count > 0)
			{
				// Nodes are added only at the top level; styles have no children.
				InitializeChildNodes(WebStyles, treeViewCollectionEditor.Nodes);
			}
		}

		/// <summary>
		/// Adds a node for each style in the collection.
		/// </summary>
		/// <param name="webStyles"></param>
		/// <param name="treeNodes"></param>
		private void InitializeChildNodes(Infragistics.WebUI.UltraWebNavigator.Styles webStyles, Infragistics.Win.UltraWinTree.TreeNodesCollection treeNodes)
		{
			// Checks the WebStyles property rather than the parameter; InitializeNodes passes that
			// same collection.
			if (WebStyles != null && WebStyles.Count > 0)
			{
				foreach(Infragistics.WebUI.Shared.Style webStyle in webStyles)
				{
					String headerText = FormatNodeDisplayName(webStyle);
					UltraTreeNode newNode = treeNodes.Add(null, headerText);
					newNode.Override.NodeAppearance.Image = newNode.Override.SelectedNodeAppearance.Image = 6;
					newNode.Tag = webStyle;
				}
			}
		}

		/// <summary>
		/// Refreshes the node texts from the styles and marks the dialog as changed.
		/// </summary>
		private void UpdateNodes()
		{
			if (WebStyles == null)
				return;

			UpdateChildNodes(WebStyles, treeViewCollectionEditor.Nodes);

			CheckToolbarButtons(null);
			IsDirty = true;
		}

		/// <summary>
		/// Sets the text of each node to the name of its style.
		/// </summary>
		/// <param name="webStyles"></param>
		/// <param name="treeNodes"></param>
		private void UpdateChildNodes(Infragistics.WebUI.UltraWebNavigator.Styles webStyles, Infragistics.Win.UltraWinTree.TreeNodesCollection treeNodes)
		{
			// Set the top-level elements
			for (int i = 0; i < treeNodes.Count; i++)
			{
				// Node i takes its label from webStyles[i]. For example, after the middle of three
				// styles is removed, nodes 0 and 1 are relabelled from styles 0 and 1. This relies
				// on the tree having no more nodes than the collection.
				treeNodes[i].Text = this.FormatNodeDisplayName(webStyles[i]);
			}
		}

		private void CheckToolbarButtons( UltraTreeNode node )
		{
			// userstyle files are valid if there is at least one node on the tree
			bool isValidUserStyleFile = true;
			// With zero nodes, every button tool whose key lacks "Add" is disabled, and add
			// buttons stay enabled either way.
			if ( treeViewCollectionEditor.Nodes.Count < 1 )
				isValidUserStyleFile = false;


			foreach (ToolBase tool in collectionEditorToolbar1.Buttons)
			{
				// Tools that are not ButtonTool instances, such as the Add popup, are left as they
				// are.
				if (tool is ButtonTool && !(tool as ButtonTool).Key.Contains( "Add" ) )
				{
					tool.SharedProps.Enabled = isValidUserStyleFile;
				}
			}
		}

		private string FormatNodeDisplayName(Infragistics.WebUI.Shared.Style webStyle)
		{
			// The display text is just the CssClass, which is why CssClass edits trigger a
			// relabel.
			return webStyle.CssClass;
		}

		#endregion
	}
}
