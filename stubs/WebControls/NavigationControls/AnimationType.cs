// Stands in for the kinds of animation a data menu group opens with.
namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// How a group of menu items comes into view when it opens.
	/// </summary>
	public enum AnimationType
	{
		Linear = 0,
		LinearSlide = 1
	}
}
