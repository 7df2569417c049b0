/*
 * Numbers menu properties upward from 2, so Count ends at 6.
 */
namespace Infragistics.Web.UI.NavigationControls
{
	public enum WebDataMenuProps : int
	{		
		Enabled = 2,
		EnableExpandOnClick,
		IsContextMenu,
		ScrollingSpeed,

		Count
	}
}
