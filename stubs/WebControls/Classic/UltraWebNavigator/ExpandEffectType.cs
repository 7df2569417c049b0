// Stands in for the classic web controls' menu expand effect.
namespace Infragistics.WebUI.UltraWebNavigator
{
	public enum ExpandEffectType
	{
		NotSet,
		Fade,
		Slide,
	}
}
