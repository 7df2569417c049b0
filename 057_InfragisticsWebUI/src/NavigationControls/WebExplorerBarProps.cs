/*
 * Numbers explorer bar properties upward from 2, so Count is 7.
 */
namespace Infragistics.Web.UI.NavigationControls
{
    internal enum WebExplorerBarProps
	{
		GroupExpandBehavior = 2,

		GroupExpandAction,
		EnableExpandButtons,
		MaxGroupHeight,

		SingleExpandExpanded,

		Count
	}
}
