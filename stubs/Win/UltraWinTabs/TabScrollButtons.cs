// Stands in for the WinForms control suite's TabScrollButtons values.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabScrollButtons
	{
		Default,
		None,
		Always,
		Automatic
	}
}
