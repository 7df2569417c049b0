// Stands in for the WinForms control suite's dock pane caption styles.
namespace Infragistics.Win.UltraWinDock
{
	public enum CaptionStyle
	{
		Default,
		VS,
		VS2005,
		Office2003
	}
}
