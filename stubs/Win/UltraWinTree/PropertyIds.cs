// Stands in for the WinForms control suite's tree PropertyIds values.
namespace Infragistics.Win.UltraWinTree
{
	public enum PropertyIds
	{
		ViewStyle,
		Nodes,
		Override,
		ColumnSettings
	}
}
