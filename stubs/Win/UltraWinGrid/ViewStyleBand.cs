// Stands in for the WinForms control suite's grid ViewStyleBand values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum ViewStyleBand
	{
		Vertical,
		Horizontal,
		OutlookGroupBy
	}
}
