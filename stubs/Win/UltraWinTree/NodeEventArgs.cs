// Stands in for the WinForms control suite's tree: the data of a node's change (its check state).
using System;

namespace Infragistics.Win.UltraWinTree
{
	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(UltraTreeNode node)
		{
			this.TreeNode = node;
		}

		/// <summary>
		/// The node changed.
		/// </summary>
		public UltraTreeNode TreeNode { get; private set; }
	}
}
