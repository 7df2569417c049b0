// Stands in for the WinForms control suite's grid RefreshRow values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum RefreshRow
	{
		None,
		RefreshDisplay,
		FireInitializeRow,
		ReloadData
	}
}
