// Stands in for the WinForms control suite's tree: the nodes selected.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>
	/// Nodes selected in a tree (the tree view selects one at a time).
	/// </summary>
	public class SelectedNodesCollection : IEnumerable
	{
		private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();
		private readonly UltraTree tree;

		internal SelectedNodesCollection(UltraTree tree, UltraTreeNode node)
		{
			this.tree = tree;
			if (node != null)
				this.nodes.Add(node);
		}

		public int Count
		{
			get { return this.nodes.Count; }
		}

		public UltraTreeNode this[int index]
		{
			get { return this.nodes[index]; }
		}

		/// <summary>
		/// Unselects the nodes.
		/// </summary>
		public void Clear()
		{
			this.nodes.Clear();
			if (this.tree != null)
				this.tree.SelectedNode = null;
		}

		public IEnumerator GetEnumerator()
		{
			return this.nodes.GetEnumerator();
		}
	}
}
