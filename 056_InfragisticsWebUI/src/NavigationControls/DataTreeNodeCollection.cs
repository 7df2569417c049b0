namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The nodes of the tree at one level: its root nodes, or the nodes under one node.
	/// </summary>
	public class DataTreeNodeCollection : NavItemCollection
	{
		public new DataTreeNode this[int index]
		{
			get { return (DataTreeNode)this.InnerList[index]; }
		}

		/// <summary>
		/// Adds a node at the end; returns it.
		/// </summary>
		public DataTreeNode Add(DataTreeNode node)
		{
			this.InternalAdd(node);
			return node;
		}

		/// <summary>
		/// Adds a node with the text; returns it.
		/// </summary>
		public DataTreeNode Add(string text)
		{
			return this.Add(new DataTreeNode(text));
		}

		public DataTreeNode Add(string text, string value)
		{
			return this.Add(new DataTreeNode(text, value));
		}

		/// <summary>
		/// Inserts a node at index.
		/// </summary>
		public void Insert(int index, DataTreeNode node)
		{
			this.InternalInsert(index, node);
		}

		public void Remove(DataTreeNode node)
		{
			this.InternalRemove(node);
		}

		public int IndexOf(DataTreeNode node)
		{
			return this.InnerList.IndexOf(node);
		}
	}
}
