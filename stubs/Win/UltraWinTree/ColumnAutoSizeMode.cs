// Stands in for the WinForms control suite's tree ColumnAutoSizeMode values.
namespace Infragistics.Win.UltraWinTree
{
	public enum ColumnAutoSizeMode
	{
		Default,
		None,
		VisibleNodes,
		AllNodes,
		AllNodesWithDescendants,
		Header
	}
}
