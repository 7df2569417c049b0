// Stands in for the absent web menu control: a named style of the menu (a CSS class it writes).
namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// A style the menu writes as the CSS class named by its CssClass.
	/// </summary>
	public class Style : Infragistics.WebUI.Shared.Style
	{
	}
}
