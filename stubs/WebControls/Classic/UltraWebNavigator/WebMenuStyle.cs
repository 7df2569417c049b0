// Stands in for the classic web controls' menu layout.
namespace Infragistics.WebUI.UltraWebNavigator
{
	public enum WebMenuStyle
	{
		Default,
		Vertical,
		Horizontal,
	}
}
