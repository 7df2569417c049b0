// Stands in for the classic panel's expand effect values: how its contents show when it expands.
namespace Infragistics.WebUI.Misc
{
	public enum ExpandEffect
	{
		None,
		Slide,
		Fade
	}
}
