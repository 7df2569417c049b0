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
		/// Scrolls the tree to show the node.
		/// </summary>
		public void BringIntoView()
		{
			this.EnsureVisible();
		}
	}
}
