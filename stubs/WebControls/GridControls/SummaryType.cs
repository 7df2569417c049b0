// Stands in for the grid's summary kinds.
namespace Infragistics.Web.UI.GridControls
{
	public enum SummaryType
	{
		Average,
		Count,
		Maximum,
		Minimum,
		Sum,
		Custom
	}
}
