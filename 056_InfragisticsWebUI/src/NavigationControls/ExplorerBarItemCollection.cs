/*
 * Holds the child items of one explorer bar item and keeps the owner's node children in the same
 * order. Adding, replacing or removing an item first changes Owner.TreeNode.Nodes and then the
 * base list, so both sides update together. AddOnNodeBound changes only the base list, for nodes
 * that already sit in the tree.
 */
using System.ComponentModel;

namespace Infragistics.Web.UI.NavigationControls
{
	public class ExplorerBarItemCollection : ExplorerBarItemBaseCollection
	{
		public ExplorerBarItemCollection(ExplorerBarItemBase owner)
		{
			_owner = owner;
		}

		[Browsable(false)]
		public ExplorerBarItemBase Owner
		{
			get
			{
				return _owner as ExplorerBarItemBase;
			}
		}

		public ExplorerBarItem this[int index]
		{
			get
			{
				return (ExplorerBarItem)base[index];
			}
			set
			{
				// The old node is removed and the new one is inserted at the same index, so node
				// positions, and with them Index, still match the list; index must already be in
				// range.
				Owner.TreeNode.Nodes.Remove(this[index].TreeNode);
				Owner.TreeNode.Nodes.Insert(index, value.TreeNode);
				base[index] = value;
			}
		}

		public void Add(ExplorerBarItem item)
		{
			Owner.TreeNode.Nodes.Add(item.TreeNode);
			base.Add(item);
		}

		public ExplorerBarItem Add(string text)
		{
			ExplorerBarItem bi = new ExplorerBarItem(text);
			this.Add(bi);
			return bi;
		}

		public ExplorerBarItem Add(string text, string value)
		{
			ExplorerBarItem bi = new ExplorerBarItem(text, value);
			this.Add(bi);
			return bi;
		}

		public ExplorerBarItem Add(string text, string value, string navigateUrl, string imageUrl)
		{
			ExplorerBarItem bi = new ExplorerBarItem(text, value, navigateUrl, imageUrl);
			this.Add(bi);
			return bi;
		}

		public override bool Remove(ExplorerBarItemBase item)
		{
			Owner.TreeNode.Nodes.Remove(item.TreeNode);
			return base.Remove (item);
		}

		/// <summary>
		/// Skips the node list because the item's node is already a child of the owner's node, and
		/// adding it again would duplicate it.
		/// </summary>
		internal void AddOnNodeBound(ExplorerBarItem item)
		{
			base.Add(item);
		}
	}
}
