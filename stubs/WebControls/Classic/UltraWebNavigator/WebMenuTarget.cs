// Stands in for the classic web controls' menu behaviour.
namespace Infragistics.WebUI.UltraWebNavigator
{
	public enum WebMenuTarget
	{
		Default,
		ClientSide,
		ToggleElement,
		HierarchicalMenu,
		PopupMenu,
	}
}
