// Stands in for the WinForms control suite's grid AllowRowSummaries values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum AllowRowSummaries
	{
		Default,
		False,
		True,
		BasedOnDataType,
		SingleSummary,
		SingleSummaryBasedOnDataType
	}
}
