// Stands in for the WinForms control suite's FileMenuStyle values.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum FileMenuStyle
	{
		None,
		ApplicationMenu,
		ApplicationMenu2010
	}
}
