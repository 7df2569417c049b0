// Stands in for the WinForms control suite's grid SupportDataErrorInfo values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum SupportDataErrorInfo
	{
		Default,
		None,
		RowsOnly,
		CellsOnly,
		RowsAndCells
	}
}
