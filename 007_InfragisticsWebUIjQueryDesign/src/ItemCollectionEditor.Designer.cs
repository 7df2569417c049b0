using System;

namespace Infragistics.Web.UI.jQuery.Design
{
    public class ItemCollectionEditor : DesignerUserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private IProvideCollectionInfo _infoProvider;
        private string _textLabel;

        public ItemCollectionEditor()
        {
        }
        public ItemCollectionEditor(IProvideCollectionInfo infoProvider)
        {
            _infoProvider = infoProvider;
            InitializeComponent();

            System.Collections.IEnumerable items = _infoProvider.GetRootItems();
            if (items != null)
            {
                LoadItems(items, treeView.Nodes);
            }
            if (treeView.Nodes.Count > 0)
            {
                treeView.SelectedNode = treeView.Nodes[0];
            }
            using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Infragistics.Web.UI.jQuery.Design.Resources.AppStyleDesigners.isl"))
            {
                Infragistics.Win.AppStyling.StyleManager.Load(stream);
            }
        }

        protected void LoadItems(System.Collections.IEnumerable items, System.Windows.Forms.TreeNodeCollection treeNodes)
        {
            System.Windows.Forms.TreeNode node;
            foreach (object item in items)
            {
                node = new System.Windows.Forms.TreeNode();
                node.Tag = item;
                node.Text = _infoProvider.GetItemText(item);
                treeNodes.Add(node);
                if (_infoProvider is IProvideHierarchicalCollectionInfo)
                {
                    IProvideHierarchicalCollectionInfo hProvider = _infoProvider as IProvideHierarchicalCollectionInfo;
                    System.Collections.IEnumerable childItems = hProvider.GetChildItems(item);
                    if (childItems != null)
                    {
                        LoadItems(childItems, node.Nodes);
                    }
                }
            }
        }

        protected void AddRoot_Click(object sender, EventArgs e)
        {
            System.Collections.ICollection rootItems = (System.Collections.ICollection)_infoProvider.GetRootItems();
            object newItem = _infoProvider.AddItem(rootItems);
            System.Windows.Forms.TreeNode node = treeView.Nodes.Add(
                _infoProvider.GetItemText(newItem));
            node.Tag = newItem;
            treeView.SelectedNode = node;

            EnableApplyButton();
        }

        protected void Remove_Clicked(object sender, EventArgs e)
        {
            System.Windows.Forms.TreeNode node = treeView.SelectedNode;
            if (node == null)
            {
                return;
            }
            _infoProvider.RemoveItem(node.Tag);
            int index = node.Index;
            System.Windows.Forms.TreeNode parent = node.Parent;
            node.Remove();
            System.Windows.Forms.TreeNodeCollection nodes;
            if (parent != null)
            {
                nodes = parent.Nodes;
            }
            else
            {
                nodes = treeView.Nodes;
            }
            if (nodes.Count > 0)
            {
                if (index >= nodes.Count)
                {
                    index--;
                }
                System.Windows.Forms.TreeNode newSelected = nodes[index];
                treeView.SelectedNode = newSelected;
            }
            else
            {
                propertyGrid.SelectedObject = null;
            }

            EnableApplyButton();
        }

        protected void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                propertyGrid.SelectedObject = treeView.SelectedNode.Tag;
            }
        }

        protected void treeView_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                propertyGrid.SelectedObject = treeView.SelectedNode.Tag;
            }
        }
        /// <summary>
        /// label of the property whose value is shown as the tree node text
        /// </summary>
        public string TextLabelProperty
        {
            get { return _textLabel; }
            set { _textLabel = value; }
        }
        protected void propertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            if (e.ChangedItem.Value is string && string.IsNullOrEmpty(e.ChangedItem.Value as string))
            {
                this.EnableApplyButton();
                return;
            }
            if (!string.IsNullOrEmpty(_textLabel))
            {
                if (e.ChangedItem.Label == _textLabel)
                {
                    treeView.SelectedNode.Text = (string)e.ChangedItem.Value;
                }
            }
            else if (_infoProvider != null)
            {
                if (_infoProvider is IProvideMultiLabelCollectionInfo)
                {
                    if (((IProvideMultiLabelCollectionInfo)_infoProvider).GetListTextLabelProperty().Contains(e.ChangedItem.Label))
                        treeView.SelectedNode.Text = ((IProvideMultiLabelCollectionInfo)_infoProvider).GetItemLabel(propertyGrid.SelectedObject);
                }
                else if (e.ChangedItem.Label == _infoProvider.GetTextLabelProperty())
                {
                    treeView.SelectedNode.Text = (string)e.ChangedItem.Value;
                }
            }

            if (e.ChangedItem.Label == "Text")
            {
                treeView.SelectedNode.Text = (string)e.ChangedItem.Value;
            }
            this.EnableApplyButton();
        }
        public override bool IsFormValid()
        {
            if (_infoProvider != null && !_infoProvider.Validate())
            {
                return false;
            }
            return base.IsFormValid();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemCollectionEditor));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.Remove = new Infragistics.Win.Misc.UltraButton();
            this.AddRoot = new Infragistics.Web.UI.jQuery.Design.Resources.ImageButton();
            this.treeView = new System.Windows.Forms.TreeView();
            this.Splitter = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.panel1.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonPanel);
            this.panel1.Controls.Add(this.treeView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(204, 512);
            this.panel1.TabIndex = 0;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackgroundImage = global::Infragistics.Web.UI.jQuery.Design.Properties.Resources.ToolbarBackground;
            this.buttonPanel.Controls.Add(this.Remove);
            this.buttonPanel.Controls.Add(this.AddRoot);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(204, 32);
            this.buttonPanel.TabIndex = 1;
            // 
            // Remove
            // 
            this.Remove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Remove.Location = new System.Drawing.Point(177, 5);
            this.Remove.Name = "Remove";
            this.Remove.Size = new System.Drawing.Size(22, 21);
            this.Remove.StyleSetName = "btnRemove";
            this.Remove.TabIndex = 3;
            this.Remove.Click += new System.EventHandler(this.Remove_Clicked);
            // 
            // AddRoot
            // 
            this.AddRoot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AddRoot.BackgroundImage")));
            this.AddRoot.BackgroundImageName = "addItem.PNG";
            this.AddRoot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddRoot.DisabledImageName = null;
            this.AddRoot.HotTrackImageName = "addItemHover.PNG";
            this.AddRoot.Location = new System.Drawing.Point(10, 4);
            this.AddRoot.Name = "AddRoot";
            this.AddRoot.PressedImageName = "addItemPress.PNG";
            this.AddRoot.Size = new System.Drawing.Size(81, 22);
            this.AddRoot.TabIndex = 0;
            this.AddRoot.UseVisualStyleBackColor = true;
            this.AddRoot.Click += new System.EventHandler(this.AddRoot_Click);
            // 
            // treeView
            // 
            this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 31);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(204, 481);
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.Click += new EventHandler(this.treeView_Click);
            // 
            // Splitter
            // 
            this.Splitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.Splitter.Location = new System.Drawing.Point(204, 0);
            this.Splitter.Name = "Splitter";
            this.Splitter.Size = new System.Drawing.Size(6, 512);
            this.Splitter.TabIndex = 1;
            this.Splitter.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.propertyGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(210, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(335, 512);
            this.panel2.TabIndex = 2;
            // 
            // propertyGrid
            // 
            this.propertyGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.HelpBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(335, 512);
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // ItemCollectionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Splitter);
            this.Controls.Add(this.panel1);
            this.Name = "ItemCollectionEditor";
            this.Size = new System.Drawing.Size(545, 512);
            this.panel1.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter Splitter;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel buttonPanel;
        private Infragistics.Web.UI.jQuery.Design.Resources.ImageButton AddRoot;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private Infragistics.Win.Misc.UltraButton Remove;
    }
}
