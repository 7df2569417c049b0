// Stands in for the WinForms control suite's tree node: a tree view node with a key, cells and child nodes.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTreeNode : TreeNode
	{
		private readonly TreeNodesCollection nodes;
		private readonly Override nodeOverride = new Override();
		private readonly List<UltraTreeNodeCell> cells = new List<UltraTreeNodeCell>();

		public UltraTreeNode()
			: this(null, string.Empty)
		{
		}

		public UltraTreeNode(string key)
			: this(key, key)
		{
		}

		public UltraTreeNode(string key, string text)
			: base(text)
		{
			this.Key = key;
			this.Name = key ?? string.Empty;
			this.nodes = new TreeNodesCollection(base.Nodes);
		}

		public string Key { get; private set; }

		public new TreeNodesCollection Nodes
		{
			get { return this.nodes; }
		}

		public Override Override
		{
			get { return this.nodeOverride; }
		}

		/// <summary>
		/// The node's cells, one per column (made as they are asked for).
		/// </summary>
		public IList<UltraTreeNodeCell> Cells
		{
			get
			{
				while (this.cells.Count < 8)
					this.cells.Add(new UltraTreeNodeCell());
				return this.cells;
			}
		}

		public bool Expanded
		{
			get { return this.IsExpanded; }
			set
			{
				if (value)
					this.Expand();
				else
					this.Collapse();
			}
		}

		/// <summary>
		/// The data row (or item) the node was made from, when bound.
		/// </summary>
		public object ListObject { get; internal set; }
	}
}
