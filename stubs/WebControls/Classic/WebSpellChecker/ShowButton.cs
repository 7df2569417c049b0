// Stands in for the classic web spell checker's button placements.
namespace Infragistics.WebUI.WebSpellChecker
{
	public enum ShowButton
	{
		None,
		OnRight,
		OnLeft
	}
}
