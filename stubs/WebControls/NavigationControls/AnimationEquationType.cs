// Stands in for the easing a data menu group's animation runs with.
namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The easing of a menu group's opening animation.
	/// </summary>
	public enum AnimationEquationType
	{
		Linear = 0,
		Sinusoidal = 1
	}
}
