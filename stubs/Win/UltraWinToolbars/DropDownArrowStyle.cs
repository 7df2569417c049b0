// Stands in for the WinForms control suite's DropDownArrowStyle values: how a tool shows its drop-down arrow.
namespace Infragistics.Win.UltraWinToolbars
{
	public enum DropDownArrowStyle
	{
		Default,
		Standard,
		Segmented,
		None
	}
}
