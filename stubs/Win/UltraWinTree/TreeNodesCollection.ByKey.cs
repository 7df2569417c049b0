// Stands in for the WinForms control suite's tree node collection: a node of the collection by key.
using System;

namespace Infragistics.Win.UltraWinTree
{
	public partial class TreeNodesCollection
	{
		/// <summary>
		/// The node of this collection with the key, or null.
		/// </summary>
		public UltraTreeNode this[string key]
		{
			get
			{
				foreach (UltraTreeNode node in this)
					if (string.Equals(node.Key, key, StringComparison.OrdinalIgnoreCase))
						return node;
				return null;
			}
		}
	}
}
