// Stands in for the WinForms control suite's state button menu display styles.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum StateButtonMenuDisplayStyle
	{
		DisplayToolImage,
		DisplayCheckmark
	}
}
