// Stands in for the WinForms control suite's tree AutoFitColumns values.
namespace Infragistics.Win.UltraWinTree
{
	public enum AutoFitColumns
	{
		Default,
		None,
		ResizeAllColumns,
		ExtendLastColumn
	}
}
