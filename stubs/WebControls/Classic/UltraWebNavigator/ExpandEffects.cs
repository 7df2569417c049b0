// Stands in for the classic web menu's expand effects.
namespace Infragistics.WebUI.UltraWebNavigator
{
	public class ExpandEffects
	{
		public ExpandEffectType Type { get; set; }
	}
}
