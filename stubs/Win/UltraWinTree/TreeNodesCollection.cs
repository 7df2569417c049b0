// Stands in for the WinForms control suite's tree node collection: the nodes of a tree or of a node.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public partial class TreeNodesCollection : IEnumerable<UltraTreeNode>
	{
		private readonly TreeNodeCollection nodes;
		private readonly Override nodesOverride = new Override();

		internal TreeNodesCollection(TreeNodeCollection nodes)
		{
			this.nodes = nodes;
		}

		/// <summary>
		/// Settings of the nodes of this collection.
		/// </summary>
		public Override Override
		{
			get { return this.nodesOverride; }
		}

		public int Count
		{
			get { return this.nodes.Count; }
		}

		public UltraTreeNode this[int index]
		{
			get { return (UltraTreeNode)this.nodes[index]; }
		}

		public UltraTreeNode Add()
		{
			return this.Add(new UltraTreeNode());
		}

		/// <summary>
		/// Adds a node; a key already in the tree throws.
		/// </summary>
		public UltraTreeNode Add(string key, string text)
		{
			return this.Insert(this.nodes.Count, key, text);
		}

		public UltraTreeNode Add(UltraTreeNode node)
		{
			this.nodes.Add(node);
			return node;
		}

		public void AddRange(UltraTreeNode[] nodes)
		{
			foreach (UltraTreeNode n in nodes)
				this.nodes.Add(n);
		}

		public UltraTreeNode Insert(int index, string key, string text)
		{
			TreeView tree = this.FindTree();
			if (key != null && tree is UltraTree && ((UltraTree)tree).GetNodeByKey(key) != null)
				throw new ArgumentException("A node with key '" + key + "' already exists.", "key");
			UltraTreeNode node = new UltraTreeNode(key, text);
			this.nodes.Insert(index, node);
			return node;
		}

		public void Remove(UltraTreeNode node)
		{
			this.nodes.Remove(node);
		}

		public void Clear()
		{
			this.nodes.Clear();
		}

		private TreeView FindTree()
		{
			foreach (TreeNode n in this.nodes)
				return n.TreeView;
			return this.Owner;
		}

		internal TreeView Owner { get; set; }

		public IEnumerator<UltraTreeNode> GetEnumerator()
		{
			foreach (TreeNode n in this.nodes)
				yield return (UltraTreeNode)n;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
