// Stands in for the classic web controls' tab display mode.
namespace Infragistics.WebUI.UltraWebTab
{
	public enum DisplayMode
	{
		Default,
		Scrollable,
		MultiRow,
	}
}
