/*
 * Numbers tree roles upward from 0, so Count, at 22, equals the number of roles listed before it.
 */
namespace Infragistics.Web.UI.NavigationControls
{
	public enum WebDataTreeRoles : int
	{
		Control,
		ControlActive,
		ControlDisabled,
		DataLoadingContainer,
		DataLoadingMessage,
		NodeGroup,
		NodeHolder,
		NodeImage,
		Node,
		NodeRoot,
		NodeParent,
		NodeSelected,
		NodeActive,
		NodeHover,
		NodeDisabled,
		InternalNodeEditor,
		DragMarkup,
		DropIndicator,
		DropTarget,
		DropInsertLine,
		NodeGroupDragDrop,
		NodeHolderDragDrop,

		Count
	}
}
