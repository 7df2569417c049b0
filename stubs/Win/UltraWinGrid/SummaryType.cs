// Stands in for the WinForms control suite's grid SummaryType values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum SummaryType
	{
		Average,
		Count,
		Formula,
		Maximum,
		Minimum,
		Sum,
		Custom
	}
}
