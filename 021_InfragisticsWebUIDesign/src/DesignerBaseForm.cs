namespace Infragistics.WebUI.Design
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinTree;

	/// <summary>
	/// A designer's form of pages: a tree of the pages on the left, the selected page on the
	/// right, OK and Cancel below. A tree node's <see cref="NodeInfo"/> names its page.
	/// </summary>
	public class DesignerBaseForm : Form
	{
		#region Members

		private UltraTree tree;
		protected UltraTabControl tabMain;
		private Button okButton;
		private Button cancelButton;

		#endregion Members

		public DesignerBaseForm()
		{
			this.InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// The tree of the pages.
		/// </summary>
		protected UltraTree TreeView
		{
			get { return this.tree; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Adds a page with its tree node (under the node of parentKey, or at the root when it is null).
		/// </summary>
		public void AddDesignerPage(string key, string text, Control page, string parentKey)
		{
			UltraTab tab = this.tabMain.Tabs.Add(key, text);
			page.Dock = DockStyle.Fill;
			tab.TabPage.Controls.Add(page);
			UltraTreeNode parent = parentKey == null ? null : this.tree.GetNodeByKey(parentKey);
			UltraTreeNode node = (parent == null ? this.tree.Nodes : parent.Nodes).Add(key, text);
			node.Tag = new NodeInfo(NodeType.Page, key);
		}

		public void AddDesignerPage(string key, string text, Control page)
		{
			this.AddDesignerPage(key, text, page, null);
		}

		/// <summary>
		/// Lets a derived form change the tree once the pages are in it.
		/// </summary>
		protected virtual void PopulateTreeWithExtendedNodes()
		{
		}

		/// <summary>
		/// Shows the page of a page node.
		/// </summary>
		protected virtual void SetTabPageFromTreeNode(UltraTreeNode node)
		{
			NodeInfo info = node.Tag as NodeInfo;
			if (info != null && info.NodeType == NodeType.Page && this.tabMain.Tabs.Exists((string)info.NodeData))
				this.tabMain.Tabs[(string)info.NodeData].Selected = true;
		}

		/// <summary>
		/// The pages' changes are applied (OK).
		/// </summary>
		protected virtual void ApplyChanges()
		{
		}

		/// <summary>
		/// The pages' changes are dropped (Cancel).
		/// </summary>
		protected virtual void CancelChanges()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.PopulateTreeWithExtendedNodes();
			if (this.tree.Nodes.Count > 0)
				this.tree.SelectedNode = this.tree.Nodes[0];
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK)
				this.ApplyChanges();
			else
				this.CancelChanges();
			base.OnFormClosing(e);
		}

		private void OnAfterSelect(object sender, SelectEventArgs e)
		{
			UltraTreeNode node = e.NewSelections.Count > 0 ? e.NewSelections[0] : null;
			if (node != null)
				this.SetTabPageFromTreeNode(node);
		}

		private void InitializeComponent()
		{
			this.tree = new UltraTree();
			this.tabMain = new UltraTabControl();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.tree.HideSelection = false;
			this.tree.Location = new Point(8, 8);
			this.tree.Name = "tree";
			this.tree.Size = new Size(160, 392);
			this.tree.AfterSelect += new AfterNodeSelectEventHandler(this.OnAfterSelect);
			this.tabMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabMain.Location = new Point(176, 8);
			this.tabMain.Name = "tabMain";
			this.tabMain.Size = new Size(456, 392);
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(476, 408);
			this.okButton.Name = "okButton";
			this.okButton.Text = SR.GetString("DesignerForm_OK");
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(557, 408);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Text = SR.GetString("DesignerForm_Cancel");
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(640, 440);
			this.Controls.AddRange(new Control[] { this.tree, this.tabMain, this.okButton, this.cancelButton });
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Name = "DesignerBaseForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		#endregion Methods

		#region NodeType

		/// <summary>
		/// What a tree node stands for: a page of the form, or what a derived form makes of it.
		/// </summary>
		public enum NodeType
		{
			Page,
			Custom
		}

		#endregion NodeType

		#region NodeInfo

		/// <summary>
		/// A tree node's meaning: its type, and its data (the key of its page).
		/// </summary>
		public class NodeInfo
		{
			private readonly NodeType nodeType;
			private readonly object nodeData;

			public NodeInfo(NodeType nodeType, object nodeData)
			{
				this.nodeType = nodeType;
				this.nodeData = nodeData;
			}

			public NodeType NodeType
			{
				get { return this.nodeType; }
			}

			public object NodeData
			{
				get { return this.nodeData; }
			}
		}

		#endregion NodeInfo
	}
}
