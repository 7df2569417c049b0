// Stands in for the WinForms control suite's grid FixedHeaderIndicator values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum FixedHeaderIndicator
	{
		Default,
		None,
		Button,
		InSwapDropDown
	}
}
