// Stands in for the WinForms control suite's grid AutoFitStyle values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum AutoFitStyle
	{
		None,
		ResizeAllColumns,
		ExtendLastColumn
	}
}
