// Stands in for the WinForms control suite's tree node collection: nodes put at a position, or removed from one.
namespace Infragistics.Win.UltraWinTree
{
	public partial class TreeNodesCollection
	{
		public void Insert(int index, UltraTreeNode node)
		{
			this.nodes.Insert(index, node);
		}

		public void RemoveAt(int index)
		{
			this.nodes.RemoveAt(index);
		}
	}
}
