// Stands in for the WinForms control suite's grid FilterUIType values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum FilterUIType
	{
		Default,
		HeaderIcons,
		FilterRow
	}
}
