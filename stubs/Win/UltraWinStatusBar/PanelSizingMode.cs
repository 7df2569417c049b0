// Stands in for the WinForms control suite's PanelSizingMode values.
namespace Infragistics.Win.UltraWinStatusBar
{
	public enum PanelSizingMode
	{
		Adjustable,
		Automatic,
		Fixed,
		Spring
	}
}
