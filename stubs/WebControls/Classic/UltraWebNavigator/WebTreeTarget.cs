// Stands in for the classic web controls' tree look (classic lines or hierarchical).
namespace Infragistics.WebUI.UltraWebNavigator
{
	public enum WebTreeTarget
	{
		ClassicTree,
		HierarchicalTree,
	}
}
