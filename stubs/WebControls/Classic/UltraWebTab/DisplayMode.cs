// Stands in for the tab control's display mode values: how the tab headers share their row.
namespace Infragistics.WebUI.UltraWebTab
{
	public enum DisplayMode
	{
		SingleRow,
		MultiRow,
		Scrollable,
		Default
	}
}
