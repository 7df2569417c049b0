// Stands in for the WinForms control suite's colour selector modes.
namespace Infragistics.Win
{
	public enum ColorSelectorMode
	{
		Default,
		RecentColor,
		CustomColor
	}
}
