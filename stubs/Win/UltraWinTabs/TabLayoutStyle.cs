// Stands in for the WinForms control suite's TabLayoutStyle values.
namespace Infragistics.Win.UltraWinTabs
{
	public enum TabLayoutStyle
	{
		Default,
		SingleRowAutoSize,
		SingleRowCompressed,
		SingleRowFixed,
		SingleRowSizeToFit,
		MultiRowAutoSize,
		MultiRowFixed,
		MultiRowSizeToFit
	}
}
