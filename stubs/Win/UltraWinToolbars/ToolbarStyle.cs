// Stands in for the WinForms control suite's toolbar styles.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum ToolbarStyle
	{
		Default,
		Office2000,
		OfficeXP,
		Office2003,
		VisualStudio2005,
		Office2007
	}
}
