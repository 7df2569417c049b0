// Stands in for the WinForms control suite's tree node cell: a node's value in one column.
namespace Infragistics.Win.UltraWinTree
{
	public class UltraTreeNodeCell
	{
		public object Value { get; set; }
	}
}
