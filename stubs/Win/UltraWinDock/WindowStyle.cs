// Stands in for the WinForms control suite's dock window styles.
namespace Infragistics.Win.UltraWinDock
{
	public enum WindowStyle
	{
		Default,
		VS,
		VS2005,
		Office2003,
		Office2007
	}
}
