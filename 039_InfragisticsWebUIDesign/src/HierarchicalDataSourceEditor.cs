/*
 * Shows the data views of a hierarchical data source as a tree, with root views at the top level
 * and related child views nested beneath them, and lets the user add, edit, remove and reorder
 * them. RefreshTreeView rebuilds the whole tree from the designer on every change. AddChildNodes
 * fills in the hierarchy, and AddCommandNodes then appends "Add Child" command nodes before a
 * final "Add View" node is added. Node Tag strings separate view nodes from command nodes, and a
 * node's Name holds its data view ID. Command nodes have no Name, which is how the toolbar logic
 * recognises them. Each successful action calls the designer, then EnableApplyButton,
 * RefreshTreeView and SetupToolbarButtons, in that order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.WebUI.UltraWebGrid.Design;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.Design.Properties;
using Infragistics.Web.UI.LayoutControls.Design;

namespace Infragistics.Web.UI.Design
{
	public class HierarchicalDataSourceEditor : DesignerUserControlBase
	{
        /// <summary>
        /// Designer that owns the data source; it is set once in the constructor, and every read
        /// and change of the hierarchy goes through it.
        /// </summary>
        private HierarchicalDataSourceDesigner _designer;
        /// <summary>
        /// True only while Remove_Click is running, so that AfterSelect clears the selection
        /// instead of updating the toolbar.
        /// </summary>
        private bool _removeActive;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView relationsTreeView;
		private System.Windows.Forms.ImageList treeIcons;
		private System.Windows.Forms.Panel buttonPanel;
        private ImageButton Remove;
        private ImageButton Edit;
        private ImageButton MoveItemDown;
        private ImageButton MoveItemUp;
		private System.Windows.Forms.ToolTip toolTip1;


        /// <summary>
        /// InitializeComponent has to run first, because the tree view, buttons and tooltip that
        /// the following calls use are created there.
        /// </summary>
        public HierarchicalDataSourceEditor(HierarchicalDataSourceDesigner designer)
        {
            InitializeComponent();
            _designer = designer;

            // Disable toolbar buttons; they'll get turned on in RefreshTreeView.
            DisableToolbarButtons();

            RefreshTreeView();

            toolTip1.SetToolTip(Remove, SR.GetString("WHDG_Designer_DeleteToolTip"));
            toolTip1.SetToolTip(Edit, SR.GetString("WHDG_Designer_EditToolTip"));
            toolTip1.SetToolTip(MoveItemDown, SR.GetString("WHDG_Designer_MoveItemDownToolTip"));
            toolTip1.SetToolTip(MoveItemUp, SR.GetString("WHDG_Designer_MoveItemUpToolTip"));
        }

        /// <summary>
        /// Nodes.Clear throws away the selection and any collapsed state. Callers that need to keep
        /// a node selected call SetSelectedNode afterwards, as the move handlers do.
        /// </summary>
        public void RefreshTreeView()
        {
            relationsTreeView.Nodes.Clear();

            List<string> rootDataViews = _designer.HierarchicalDataSource.GetRootDataViewIDs();

            // For each table at the root level, first create its node. Then call
            // AddChildNodes recursively to add any child nodes of this node. AddChildNodes 
            // calls itself recursively to add the children of its children, etc.
            TreeNode node;
            foreach (string dataviewKey in rootDataViews)
            {
                node = new TreeNode(dataviewKey);
                node.Name = dataviewKey;
                // Index 1 is "DataSource.png" in treeIcons, and command nodes use index 0,
                // "AddIcon.png".
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
                node.Tag = "DataViewNode";
                relationsTreeView.Nodes.Add(node);

                // Recursively add child nodes, so we get the entire hierarchy.
                AddChildNodes(node);
            }
            
            // Add Child/View command nodes.
            // Top level command node is always Add View.
            AddCommandNodes(relationsTreeView.Nodes);
            // This node is added after AddCommandNodes has run, so it gets no Add Child of its
            // own. It has no Name, so SetupToolbarButtons treats it as a non-view.
            TreeNode nodeAddView = new TreeNode(SR.GetString("AddView"));
            nodeAddView.Tag = "AddView";
            nodeAddView.NodeFont = new System.Drawing.Font(relationsTreeView.Font, System.Drawing.FontStyle.Underline);
            nodeAddView.ImageIndex = 0;
            nodeAddView.SelectedImageIndex = 0;
            relationsTreeView.Nodes.Add(nodeAddView);

            relationsTreeView.ExpandAll();            
        }

        /// <summary>
        /// Recurses depth first. A direct self reference, where the child equals the parent, is
        /// marked and stops the recursion; a child already among its ancestors is not expanded.
        /// </summary>
        private void AddChildNodes(TreeNode parentNode)
        {
            TreeNode childNode;
            // Example: root A has child B, and B has child A. The inner A differs from its parent
            // B, but HasAncestorNamed(B, "A") finds the root A, so that inner A is shown as a
            // leaf. If A lists itself as its own child, that child is marked as a self reference
            // and also left as a leaf.
            foreach (string childDataViewKey in GetChildDataViewIDs(parentNode.Name))
            {
                childNode = new TreeNode(childDataViewKey);
                childNode.Name = childDataViewKey;
                childNode.ImageIndex = 1;
                childNode.SelectedImageIndex = 1;
                childNode.Tag = "DataViewNode";
                parentNode.Nodes.Add(childNode);

                // Watch out for self-references, which would cause an infinite kundum.
                if (childNode.Name == parentNode.Name)
                {
                    childNode.Text = childNode.Text + " [self reference]";
                }
                else if (!HasAncestorNamed(parentNode, childNode.Name))
                {
                    // Recursively add child nodes, so we get the entire hierarchy.
                    AddChildNodes(childNode);
                }
            }
        }

        /// <summary>
        /// Walks from the given node up through Parent to the root, including the node itself, and
        /// returns on the first Name match. The caller passes the parent, so the new child is never
        /// compared with itself.
        /// </summary>
        private static bool HasAncestorNamed(TreeNode node, string name)
        {
            for (TreeNode current = node; current != null; current = current.Parent)
            {
                if (current.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Any exception from the data source is shown in a message box and treated as "no
        /// children", so the rest of the tree still builds. This is called once per node, so
        /// several failing nodes produce several boxes in one refresh.
        /// </summary>
        private IEnumerable<string> GetChildDataViewIDs(string parentDataViewID)
        {
            try
            {
                return _designer.HierarchicalDataSource.GetChildDataViewIDs(parentDataViewID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new List<string>(0);
            }
        }

        /// <summary>
        /// Recursion into node.Nodes finishes before the Add Child is appended, so each Add Child
        /// ends up as the last child and is never given one of its own. Only the child collection
        /// is changed, never the collection being enumerated.
        /// </summary>
        private void AddCommandNodes(TreeNodeCollection nodes)
        {
            TreeNode addChildNode;

            // If this is a self-referential node, don't add an Add Child command to it, don't look for more child nodes.
            foreach (TreeNode node in nodes)
            {
                if (node.Parent != null && node.Parent.Name == node.Name)
                {
                    // do nothing
                }
                else
                {
                    AddCommandNodes(node.Nodes);

                    // Now add an Add Child command at the end, when we're finished searching all the child nodes.
                    addChildNode = new TreeNode(SR.GetString("AddChild"));
                    addChildNode.Tag = "AddChild";
                    addChildNode.NodeFont = new System.Drawing.Font(relationsTreeView.Font, System.Drawing.FontStyle.Underline);
                    addChildNode.ImageIndex = 0;
                    addChildNode.SelectedImageIndex = 0;
                    node.Nodes.Add(addChildNode);
                }
            }
        }

        /// <summary>
        /// Names are not unique, because one view can sit under several parents. Find therefore
        /// searches every level, and the first hit whose Text also matches is selected. Text
        /// includes any self reference suffix, so this separates such nodes. With no match, the
        /// selection is left as it is.
        /// </summary>
        private void SetSelectedNode(string nodeName, string nodeText)
        {
            TreeNode[] findArray = relationsTreeView.Nodes.Find(nodeName, true);
            if (findArray == null)
            {
                return;
            }
            
            // Looping because there may be more than one node with the same Name.
            foreach (TreeNode node in findArray)
            {
                if (node.Text == nodeText)
                {
                    relationsTreeView.SelectedNode = node;
                    break;
                }
            }
        }

        /// <summary>
        /// Only named nodes, meaning views, enable anything. Edit needs a named parent, so root
        /// views cannot be edited. Moving needs a named neighbour. Example: parent P has children
        /// X, Y and then Add Child. Selecting Y enables Up, because X is named, but not Down,
        /// because Add Child has no Name.
        /// </summary>
        private void SetupToolbarButtons()
        {
            TreeNode selectedNode = relationsTreeView.SelectedNode;
            if (selectedNode == null || String.IsNullOrEmpty(selectedNode.Name))
            {
                DisableToolbarButtons();
                return;
            }

            Remove.Enabled = true;
            // Root nodes don't have an Edit button.
            Edit.Enabled = (selectedNode.Parent != null) && !String.IsNullOrEmpty(selectedNode.Parent.Name);
            MoveItemUp.Enabled = (selectedNode.PrevNode != null) && !String.IsNullOrEmpty(selectedNode.PrevNode.Name);
            MoveItemDown.Enabled = (selectedNode.NextNode != null) && !String.IsNullOrEmpty(selectedNode.NextNode.Name);
        }

        private void DisableToolbarButtons()
        {
            Edit.Enabled = false;
            Remove.Enabled = false;
            MoveItemUp.Enabled = false;
            MoveItemDown.Enabled = false;
        }

        #region toolstrip

        private void Remove_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = relationsTreeView.SelectedNode;
            if (selectedNode == null || String.IsNullOrEmpty(selectedNode.Name))
            {
                return;
            }

            DialogResult result = MessageBox.Show(
                SR.GetString("ConfirmRemoveView", selectedNode.Name), 
                SR.GetString("Confirm"), 
                MessageBoxButtons.YesNo);

            // This keeps relationTreeView_AfterSelect from doing anything that causes MessageBox.Show to go off twice, which pops up the dialog twice.
            _removeActive = true;
            if (result == DialogResult.Yes)
            {
                // Both IDs are read before RefreshTreeView replaces the tree. A root view has no
                // parent, so null is passed as its parent ID.
                string childDataViewID = selectedNode.Name;
                string parentDataViewID = (selectedNode.Parent != null) ? selectedNode.Parent.Name : null;
                _designer.RemoveDataViewSubTree(childDataViewID, parentDataViewID);

                EnableApplyButton();
                RefreshTreeView();
                SetupToolbarButtons();
            }
            _removeActive = false;
        }

        /// <summary>
        /// The parent and child IDs are set on the designer before the editor is opened on its
        /// component. If EditComponent returns false, the tree and toolbar are left untouched.
        /// </summary>
        private void Edit_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = relationsTreeView.SelectedNode;
            if (selectedNode == null || String.IsNullOrEmpty(selectedNode.Name)
                || selectedNode.Parent == null || String.IsNullOrEmpty(selectedNode.Parent.Name))
            {
                return;
            }

            _designer.SetParentDataViewID(selectedNode.Parent.Name);
            _designer.SetChildDataViewID(selectedNode.Name);

            ComponentEditor editor = new ComponentEditorBase(ComponentEditorCommand.EditDataRelation);
            if (editor.EditComponent(_designer.Component))
            {
                EnableApplyButton();
                RefreshTreeView();
                SetupToolbarButtons();
            }
        }

        private void MoveItemUp_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = relationsTreeView.SelectedNode;
            if (selectedNode == null || String.IsNullOrEmpty(selectedNode.Name)
                || selectedNode.PrevNode == null || String.IsNullOrEmpty(selectedNode.PrevNode.Name))
            {
                return;
            }

            // Call the right method depending on whether it's a root data view or a child.
            if (selectedNode.Parent != null && !String.IsNullOrEmpty(selectedNode.Parent.Name))
            {
                // Both move handlers pass the later of two adjacent items first and the earlier
                // one second. Moving B down in A, B, C sends (C, B), the same call that moving C
                // up would make.
                _designer.MoveDataRelation(selectedNode.Parent.Name, selectedNode.Name, selectedNode.PrevNode.Name);
            }
            else
            {
                _designer.MoveDataView(selectedNode.Name, selectedNode.PrevNode.Name);
            }

            EnableApplyButton();
            // selectedNode belongs to the cleared tree, but its Name and Text are still readable.
            // SetSelectedNode uses them to find the matching node in the rebuilt tree.
            RefreshTreeView();

            // MoveItemUp_Click moves the item requested and also keeps it selected.
            SetSelectedNode(selectedNode.Name, selectedNode.Text);

            // Enable/disable Move Up/Down as necessary.
            SetupToolbarButtons();
        }

        private void MoveItemDown_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = relationsTreeView.SelectedNode;
            if (selectedNode == null || String.IsNullOrEmpty(selectedNode.Name)
                || selectedNode.NextNode == null || String.IsNullOrEmpty(selectedNode.NextNode.Name))
            {
                return;
            }

            // Call the right method depending on whether it's a root data view or a child.
            if (selectedNode.Parent != null && !String.IsNullOrEmpty(selectedNode.Parent.Name))
            {
                _designer.MoveDataRelation(selectedNode.Parent.Name, selectedNode.NextNode.Name, selectedNode.Name);
            }
            else
            {
                _designer.MoveDataView(selectedNode.NextNode.Name, selectedNode.Name);
            }

            EnableApplyButton();
            RefreshTreeView();

            // NodeUp/Down_Click moves the item requested and also keeps it selected.
            SetSelectedNode(selectedNode.Name, selectedNode.Text);

            // Enable/disable Move Up/Down as necessary.
            SetupToolbarButtons();
        }

        private bool IsSelfReferenceNode(TreeNode node)
        {
            return node.Parent != null && node.Name == node.Parent.Name;
        }

        #endregion toolstrip

        /// <summary>
        /// Selection changes made while Remove is active are undone. Otherwise only view nodes
        /// update the buttons, so selecting a command node leaves the buttons as they were. Every
        /// node built here has a string Tag, so the cast is safe for these nodes.
        /// </summary>
        private void relationsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_removeActive)
            {
                relationsTreeView.SelectedNode = null;
                return;
            }

            if ((string)e.Node.Tag == "DataViewNode")
            {
                SetupToolbarButtons();
            }
        }

        /// <summary>
        /// NodeMouseClick fires on every click, even on a node that is already selected, unlike
        /// AfterSelect. Add Child nodes are only ever created under a view node, so e.Node.Parent
        /// is set and its Name is the parent view ID. The buttons are disabled first and are not
        /// re-enabled here.
        /// </summary>
        private void relationsTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ComponentEditor editor;
            bool editComponentResult = false;

            // Clicking on an Add command brings up the Add sub-dialog
            if ((string)e.Node.Tag == "AddChild")
            {
                DisableToolbarButtons();

                _designer.SetParentDataViewID(e.Node.Parent.Name);
                editor = new ComponentEditorBase(ComponentEditorCommand.AddDataRelation);
                editComponentResult = editor.EditComponent(_designer.Component);
            }
            else if ((string)e.Node.Tag == "AddView")
            {
                DisableToolbarButtons();

                editor = new ComponentEditorBase(ComponentEditorCommand.AddDataView);
                editComponentResult = editor.EditComponent(_designer.Component);
            }

            if (editComponentResult)
            {
                EnableApplyButton();
                RefreshTreeView();
            }

        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HierarchicalDataSourceEditor));
            this.relationsTreeView = new System.Windows.Forms.TreeView();
            this.treeIcons = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MoveItemDown = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.MoveItemUp = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.Edit = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.Remove = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // relationsTreeView
            // 
            this.relationsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.relationsTreeView.HideSelection = false;
            this.relationsTreeView.ImageIndex = 0;
            this.relationsTreeView.ImageList = this.treeIcons;
            this.relationsTreeView.Location = new System.Drawing.Point(0, 38);
            this.relationsTreeView.Margin = new System.Windows.Forms.Padding(4);
            this.relationsTreeView.MinimumSize = new System.Drawing.Size(65, 122);
            this.relationsTreeView.Name = "relationsTreeView";
            this.relationsTreeView.SelectedImageIndex = 0;
            this.relationsTreeView.Size = new System.Drawing.Size(512, 437);
            this.relationsTreeView.TabIndex = 1;
            this.relationsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.relationsTreeView_AfterSelect);
            this.relationsTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.relationsTreeView_NodeMouseClick);
            // 
            // treeIcons
            // 
            this.treeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeIcons.ImageStream")));
            this.treeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.treeIcons.Images.SetKeyName(0, "AddIcon.png");
            this.treeIcons.Images.SetKeyName(1, "DataSource.png");
            // 
            // MoveItemDown
            // 
            this.MoveItemDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MoveItemDown.BackgroundImage")));
            this.MoveItemDown.BackgroundImageName = "moveItemDownButton.png";
            this.MoveItemDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MoveItemDown.DisabledImageName = "moveItemDownButton.png";
            this.MoveItemDown.ForeColor = System.Drawing.Color.White;
            this.MoveItemDown.HotTrackImageName = "moveItemDownButton.png";
            this.MoveItemDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MoveItemDown.Location = new System.Drawing.Point(264, 6);
            this.MoveItemDown.Margin = new System.Windows.Forms.Padding(4);
            this.MoveItemDown.Name = "MoveItemDown";
            this.MoveItemDown.PressedImageName = "moveItemDownButton.png";
            this.MoveItemDown.Size = new System.Drawing.Size(100, 26);
            this.MoveItemDown.TabIndex = 6;
            this.MoveItemDown.Text = "Move Down";
            this.MoveItemDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MoveItemDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MoveItemDown.UseCompatibleTextRendering = true;
            this.MoveItemDown.UseVisualStyleBackColor = true;
            this.MoveItemDown.Click += new System.EventHandler(this.MoveItemDown_Click);
            // 
            // MoveItemUp
            // 
            this.MoveItemUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MoveItemUp.BackgroundImage")));
            this.MoveItemUp.BackgroundImageName = "moveItemUpButton.png";
            this.MoveItemUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MoveItemUp.DisabledImageName = "moveItemUpButton.png";
            this.MoveItemUp.HotTrackImageName = "moveItemUpButton.png";
            this.MoveItemUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MoveItemUp.Location = new System.Drawing.Point(171, 6);
            this.MoveItemUp.Margin = new System.Windows.Forms.Padding(4);
            this.MoveItemUp.Name = "MoveItemUp";
            this.MoveItemUp.PressedImageName = "moveItemUpButton.png";
            this.MoveItemUp.Size = new System.Drawing.Size(93, 26);
            this.MoveItemUp.TabIndex = 5;
            this.MoveItemUp.UseVisualStyleBackColor = true;
            this.MoveItemUp.Click += new System.EventHandler(this.MoveItemUp_Click);
            // 
            // Edit
            // 
            this.Edit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Edit.BackgroundImage")));
            this.Edit.BackgroundImageName = "editButton.png";
            this.Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Edit.DisabledImageName = "editDisabled.png";
            this.Edit.HotTrackImageName = "editHover.png";
            this.Edit.Location = new System.Drawing.Point(27, 6);
            this.Edit.Margin = new System.Windows.Forms.Padding(4);
            this.Edit.Name = "Edit";
            this.Edit.PressedImageName = "editPress.png";
            this.Edit.Size = new System.Drawing.Size(67, 26);
            this.Edit.TabIndex = 1;
            this.Edit.UseVisualStyleBackColor = true;
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // Remove
            // 
            this.Remove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Remove.BackgroundImage")));
            this.Remove.BackgroundImageName = "removeButton.png";
            this.Remove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Remove.DisabledImageName = "removeButton.png";
            this.Remove.HotTrackImageName = "removeHover.png";
            this.Remove.Location = new System.Drawing.Point(93, 6);
            this.Remove.Margin = new System.Windows.Forms.Padding(4);
            this.Remove.Name = "Remove";
            this.Remove.PressedImageName = "removePress.png";
            this.Remove.Size = new System.Drawing.Size(77, 26);
            this.Remove.TabIndex = 0;
            this.Remove.UseVisualStyleBackColor = true;
            this.Remove.Click += new System.EventHandler(this.Remove_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPanel.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonPanel.BackgroundImage = global::Infragistics.Web.UI.Design.Properties.Resources.ToolbarBackground;
            this.buttonPanel.Controls.Add(this.MoveItemDown);
            this.buttonPanel.Controls.Add(this.MoveItemUp);
            this.buttonPanel.Controls.Add(this.Edit);
            this.buttonPanel.Controls.Add(this.Remove);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(512, 38);
            this.buttonPanel.TabIndex = 2;
            // 
            // HierarchicalDataSourceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.relationsTreeView);
            this.Controls.Add(this.buttonPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HierarchicalDataSourceEditor";
            this.Size = new System.Drawing.Size(512, 475);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
