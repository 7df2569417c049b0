// Stands in for the WinForms control suite's button display styles.
namespace Infragistics.Win
{
	public enum ButtonDisplayStyle
	{
		Default,
		Always,
		Never,
		OnMouseEnter,
		OnCellActivate,
		OnRowActivate
	}
}
