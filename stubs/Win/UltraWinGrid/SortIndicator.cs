// Stands in for the WinForms control suite's grid SortIndicator values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum SortIndicator
	{
		Default,
		None,
		Ascending,
		Descending,
		Disabled
	}
}
