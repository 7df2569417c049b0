// Stands in for the WinForms control suite's tree node: its selection, parent and the collection it is in.
namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTreeNode
	{
		/// <summary>
		/// Whether the node is the tree's selected node; setting it selects the node.
		/// </summary>
		public bool Selected
		{
			get { return this.TreeView != null && this.TreeView.SelectedNode == this; }
			set
			{
				if (this.TreeView == null)
					return;
				if (value)
					this.TreeView.SelectedNode = this;
				else if (this.TreeView.SelectedNode == this)
					this.TreeView.SelectedNode = null;
			}
		}

		public new UltraTreeNode Parent
		{
			get { return base.Parent as UltraTreeNode; }
		}

		/// <summary>
		/// The collection holding the node: its parent's nodes, or the tree's.
		/// </summary>
		public TreeNodesCollection ParentNodesCollection
		{
			get
			{
				if (this.Parent != null)
					return this.Parent.Nodes;
				UltraTree tree = this.TreeView as UltraTree;
				return tree == null ? null : tree.Nodes;
			}
		}

		public new UltraTreeNode PrevVisibleNode
		{
			get { return base.PrevVisibleNode as UltraTreeNode; }
		}

		public new UltraTreeNode NextVisibleNode
		{
			get { return base.NextVisibleNode as UltraTreeNode; }
		}

		/// <summary>
		/// Whether the node can be selected and checked.
		/// </summary>
		public bool Enabled { get; set; } = true;

		/// <summary>
		/// The node's check; setting it raises the tree's AfterCheck for the node, and checking an
		/// option button node unchecks the option buttons beside it.
		/// </summary>
		public System.Windows.Forms.CheckState CheckedState
		{
			get { return this.checkedState; }
			set
			{
				if (this.checkedState == value)
					return;
				this.checkedState = value;
				if (value == System.Windows.Forms.CheckState.Checked && this.Override.NodeStyle == NodeStyle.OptionButton && this.ParentNodesCollection != null)
					foreach (UltraTreeNode sibling in this.ParentNodesCollection)
						if (sibling != this && sibling.Override.NodeStyle == NodeStyle.OptionButton)
							sibling.checkedState = System.Windows.Forms.CheckState.Unchecked;
				UltraTree tree = this.TreeView as UltraTree;
				if (tree != null)
					tree.OnAfterCheck(this);
			}
		}
		private System.Windows.Forms.CheckState checkedState;

		/// <summary>
		/// Scrolls the tree to show the node.
		/// </summary>
		public void BringIntoView()
		{
			this.EnsureVisible();
		}
	}
}
