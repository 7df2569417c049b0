/*
 * A design-time control for editing a Styles collection: a tree lists one node per style, with the
 * node text set to the style's CssClass and the node Tag holding the style object, and a property
 * grid edits the selected node's style. At construction the toolbar's Add popup is reduced to a
 * single "Add Style" button. Adding, removing and clearing change the collection and the tree
 * together. After a CssClass edit, node texts are refreshed by index from the collection. Changes
 * mark the host WebMenuDesignerDialog dirty when the control sits in one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.Shared;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.WebUI.UltraWebMenu.Design
{
	public class WebMenuStyleCollectionEditor : UserControl
	{
		#region WebTreeCollectionEditor members (Private)

		private UltraTree treeViewCollectionEditor;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.WebUI.Design.CollectionEditorToolbar collectionEditorToolbar1;
		private UltraPropPagePropertyGrid propertyGrid1;
		/// <summary>
		/// The collection being edited; it is null when the parameterless constructor is used, and
		/// then adding and updating do nothing.
		/// </summary>
		private Styles webStyles;
		private System.Windows.Forms.Splitter splitter1;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		#endregion

		#region Constructors and Destructor

		public WebMenuStyleCollectionEditor(Styles webStyles) : base()
		{
			InitializeComponent();
			this.webStyles = webStyles;

			PopupMenuTool addCollectionItemButton = 
				this.collectionEditorToolbar1.Buttons["Add"] as PopupMenuTool;

			UltraToolbar toolbar = addCollectionItemButton.ToolbarsManager.Toolbars[0];
			UltraToolbarsManager manager = addCollectionItemButton.ToolbarsManager;

			// Remove those buttons we don't want;
			manager.Toolbars[0].Tools.RemoveAt(2);
			// The second RemoveAt(2) takes the tool that moved into index 2 after the first
			// removal, so the two calls together drop the third and fourth tools.
			manager.Toolbars[0].Tools.RemoveAt(2);
			// The image is read from the first tool before that tool is removed, so the new "Add
			// Style" button can reuse it.
			object image = manager.Toolbars[0].Tools[0].SharedProps.AppearancesSmall.Appearance.Image;
			manager.Toolbars[0].Tools.RemoveAt(0);

			ButtonTool tempTool = new ButtonTool ("Add Style");
			tempTool.SharedProps.Caption = SR.GetString("AddStyle");
			tempTool.ToolClick += new ToolClickEventHandler(OnAddItemClick);
			manager.Tools.Add (tempTool);
			tempTool.SharedProps.AppearancesSmall.Appearance.Image = image;
			// The tool must be registered in manager.Tools first, because InsertTool finds it by
			// key.
			toolbar.Tools.InsertTool (0, tempTool.Key);

			InitializeNodes();
			if (treeViewCollectionEditor.Nodes.Count > 0)
			{
				treeViewCollectionEditor.Nodes[0].Selected = true;
				// Sets the toolbar state for a non-empty tree; when the tree is empty this step is
				// skipped.
				CheckToolbarButtons(null);
			}

		}

		/// <summary>
		/// Passes null, so the collection can be supplied later through WebStyles, whose setter
		/// rebuilds the tree.
		/// </summary>
		public WebMenuStyleCollectionEditor() : this(null)
		{
			// For designer's sake

		}

		#endregion

		#region Event Handlers

		private void OnAddItemClick(object sender, ToolClickEventArgs e)
		{
			if (e.Tool.Key == "Add Style")
			{
				AddNewStyle();
			}

			// Set after every tool click, even when the key is not "Add Style".
			this.IsDirty = true;
		}
		private void AddNewStyle()
		{
			if (this.webStyles == null)
				return;

            Infragistics.WebUI.UltraWebNavigator.Style s = new Infragistics.WebUI.UltraWebNavigator.Style();
            Styles col = this.WebStyles;
            // The unique name is requested with the base "Style" before the new style is added,
            // then assigned to CssClass after the Add.
            string styleName = WebStyles.GetUniqueStyleName("Style");
            col.Add(s);
            s.CssClass = styleName;

            // UpdateChildNodes matches nodes to styles by index, so the new node must end up at
            // the same position as the new style.
            UltraTreeNode css = this.treeViewCollectionEditor.Nodes.Add(null, s.CssClass);

			css.Override.NodeAppearance.Image = 6;
			css.Override.SelectedNodeAppearance.Image = 6;
			
			// The Tag links the node to its style, which CurrentWebStyle and the property grid
			// depend on.
			css.Tag = s;
			css.Selected = true;            

            this.propertyGrid1.SelectedObject = css.Tag;
            
            css.BringIntoView();
			// Rewrites every node's text from the collection, refreshes the toolbar and marks the
			// dialog dirty.
			this.UpdateNodes();
		}
		#endregion

		/// <summary>
		/// Null when the parent form is not a WebMenuDesignerDialog; IsDirty then does nothing.
		/// </summary>
		private WebMenuDesignerDialog MenuDesignerDialog
		{
			get
			{
				if (this.ParentForm is WebMenuDesignerDialog)
				{
					return this.ParentForm as WebMenuDesignerDialog;
				}
				else
				{
					return null;
				}
			}
		}

		private bool IsDirty
		{
			// Outside the dialog, reading gives false and writing is ignored.
			get
			{
				if (this.MenuDesignerDialog != null)
					return this.MenuDesignerDialog.InternalIsDirty;
				return false;
			}
			set
			{
				if (this.MenuDesignerDialog != null)
					this.MenuDesignerDialog.InternalIsDirty = value;
			}
		}

		#region CurrentNode and CurrentWebStyle

		private UltraTreeNode CurrentNode
		{
			get
			{
				if (this.treeViewCollectionEditor.SelectedNodes != null &&
					this.treeViewCollectionEditor.SelectedNodes.Count > 0)
				{
					return this.treeViewCollectionEditor.SelectedNodes[0];
				}
				else
				{
					return null;
				}
			}
		}

        private Infragistics.WebUI.Shared.Style CurrentWebStyle
		{
			get
			{
				if (this.CurrentNode != null)
				{
                    // Null if the Tag holds an object of a different type.
                    return this.CurrentNode.Tag as Infragistics.WebUI.Shared.Style;
				}
				return null;
			}
		}

		#endregion

        /// <summary>
        /// Gets or sets the web styles to be modified using this editor.
        /// </summary>
        internal Styles WebStyles
        {
            get { return this.webStyles; }
            set
            {
                this.webStyles = value;
                this.InitializeNodes();

                // Unlike the constructor, the setter does not refresh the toolbar buttons.
                if (this.treeViewCollectionEditor.Nodes.Count > 0)
                {
                    this.treeViewCollectionEditor.Nodes[0].Selected = true;
                }
            }
        }

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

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
            this.treeViewCollectionEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.treeViewCollectionEditor.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewCollectionEditor.FullRowSelect = true;
            this.treeViewCollectionEditor.HideSelection = false;
            this.treeViewCollectionEditor.Name = "treeViewCollectionEditor";
            this.treeViewCollectionEditor.Size = new System.Drawing.Size(240, 464);
            this.treeViewCollectionEditor.TabIndex = 2;
			this.treeViewCollectionEditor.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeViewCollectionEditor_AfterSelect);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.propertyGrid1,
																				  this.collectionEditorToolbar1,
																				  this.splitter1});
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(240, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(336, 464);
			this.panel1.TabIndex = 3;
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
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 464);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel1,
																		  this.treeViewCollectionEditor});
			this.Name = "WebTreeCollectionEditor";
			this.Size = new System.Drawing.Size(576, 464);
			((System.ComponentModel.ISupportInitialize)(this.treeViewCollectionEditor)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			
		}
		#endregion

		#region CollectionEditorToolbar Event Handling

		private void collectionEditorToolbar1_AddButtonClicked(object sender, ToolClickEventArgs e)
		{
			// A style is added only when a node is selected.
			if (this.treeViewCollectionEditor.SelectedNodes != null && this.treeViewCollectionEditor.SelectedNodes.Count > 0)
			{
				UltraTreeNode node = this.treeViewCollectionEditor.SelectedNodes[0];

				AddNewStyle();
			}
			CheckToolbarButtons(null);
		}

		private void collectionEditorToolbar1_RemoveButtonClicked(object sender, ToolClickEventArgs e)
		{
			UltraTreeNode node = this.CurrentNode;

			if (node == null)
				return;

            // Remove looks up the style by its CssClass name.
            Infragistics.WebUI.Shared.Style _style = node.Tag as Infragistics.WebUI.Shared.Style;

			this.WebStyles.Remove(_style.CssClass);

            // Hold on to some points...
            UltraTreeNode selectNode = node.PrevVisibleNode;

            if (selectNode == null)
                selectNode = node.NextVisibleNode;

            node.ParentNodesCollection.Remove(node);

			// Texts are re-synced by index after the removal.
			this.UpdateNodes();

            if (selectNode != null)
            {
                selectNode.Selected = true;
            }
		}

		private void collectionEditorToolbar1_MoveDownButtonClicked(object sender, ToolClickEventArgs e)
		{
			if (this.WebStyles == null)
				return;
		}

		private void collectionEditorToolbar1_MoveUpButtonClicked(object sender, ToolClickEventArgs e)
		{
			if (this.WebStyles == null)
				return;
		}


		#endregion

		#region treeViewCollectionEditor Event Handling


		private void treeViewCollectionEditor_AfterSelect(object sender, SelectEventArgs e)
		{
			// Nothing happens when the collection is null or empty, so the grid keeps its current
			// object.
			if (e.NewSelections.Count > 0 && this.WebStyles != null && this.WebStyles.Count > 0)
			{
				UltraTreeNode node = e.NewSelections[0];
				this.propertyGrid1.SelectedObject = e.NewSelections[0].Tag;
				CheckToolbarButtons(node);
			}
		}


		#endregion

		#region propertyGrid1 Event Handling

		private void propertyGrid1_PropertyValueChanged(object s,  System.Windows.Forms.PropertyValueChangedEventArgs e )
		{
			// Only CssClass changes refresh the tree and set IsDirty here; other property edits do
			// neither.
			if (e.ChangedItem.PropertyDescriptor.Name == "CssClass")
			{
                UpdateNodes();
			}
		}
		#endregion

		#region Overrides
		#endregion

		#region Utility methods

		private void collectionEditorToolbar1_ClearButtonClicked(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Clearing needs a selected node; it empties the collection, the tree and the grid
			// together.
			if (this.CurrentNode != null)
			{
				this.WebStyles.Clear();
				this.treeViewCollectionEditor.Nodes.Clear();
				this.propertyGrid1.SelectedObject = null;
				this.IsDirty = true;
			}
			CheckToolbarButtons(null);
		}

		/// <summary>
		/// Rebuilds the tree from scratch, so node i matches style i in the collection.
		/// </summary>
		private void InitializeNodes()
		{
			if (this.treeViewCollectionEditor.Nodes.Count > 0)
			{
				// Clear the nodes
				this.treeViewCollectionEditor.Nodes.Clear();
			}
			if (this.WebStyles != null && this.WebStyles.Count > 0)
			{
				// Add a node for each style
                Infragistics.WebUI.Shared.Style webStyle = this.WebStyles[0];
				this.InitializeChildNodes(this.WebStyles, this.treeViewCollectionEditor.Nodes);
			}
		}

        private void InitializeChildNodes(Styles webStyles, TreeNodesCollection treeNodes)
		{
			if (this.WebStyles != null && this.WebStyles.Count > 0)
			{
                foreach (Infragistics.WebUI.Shared.Style webStyle in webStyles)
				{
                    string text = this.FormatNodeDisplayName(webStyle);
					UltraTreeNode node = treeNodes.Add(null, text );
					// Image index 6 is the same one AddNewStyle uses, so loaded nodes and added
					// nodes look the same.
					node.Override.NodeAppearance.Image = 6;
					node.Override.SelectedNodeAppearance.Image = 6;
					node.Tag = webStyle;
				}
			}
		}

		private void UpdateNodes()
		{
			if (this.WebStyles == null)
				return;

			this.UpdateChildNodes( this.WebStyles, this.treeViewCollectionEditor.Nodes );
			CheckToolbarButtons(null);
			this.IsDirty = true;
		}

        /// <summary>
        /// Assumes the collection has at least as many styles as the tree has nodes, in the same
        /// order.
        /// </summary>
        private void UpdateChildNodes(Styles webStyles, TreeNodesCollection treeNodes)
		{
			for (int i = 0; i < treeNodes.Count; i++ )
			{
				treeNodes[i].Text = this.FormatNodeDisplayName(webStyles[i]);
			}
		}

		/// <summary>
		/// Buttons whose key contains "Add" stay enabled, so a style can still be added to an empty
		/// collection. All other button tools are disabled while the tree has no nodes.
		/// </summary>
		private void CheckToolbarButtons(UltraTreeNode node)
		{
			bool enabled = true;
			if (this.treeViewCollectionEditor.Nodes.Count < 1)
			{
				// The collection is empty, so there is no currentnode
				//and we should disable the controls.
				enabled = false;
			}

			foreach (ToolBase tool in this.collectionEditorToolbar1.Buttons)
			{
				ButtonTool btn = tool as ButtonTool;
				if (btn != null)
				{
					if(!btn.Key.Contains("Add"))
					{
						btn.SharedProps.Enabled = enabled;
					}
				}
			}
        }

        /// <summary>
        /// The tree shows each style's CssClass, which is why CssClass edits trigger UpdateNodes.
        /// </summary>
        private string FormatNodeDisplayName(Infragistics.WebUI.Shared.Style webStyle)
        {
            return webStyle.CssClass;
        }
		#endregion
	}

}
