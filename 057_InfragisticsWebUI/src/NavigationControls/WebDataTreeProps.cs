/*
 * Numbers tree properties upward from 1, each member one above the previous.
 */
namespace Infragistics.Web.UI.NavigationControls
{
	public enum WebDataTreeProps : int
	{
		CollapsedIndicatorImageUrl = 1,
		DataLoadingMessage,
		EnableAjax,
		EnableConnectorLines,
		Enabled,
		EnableExpandImages,
		EnableExpandOnClick,
		ExpandedIndicatorImageUrl,
		NodeDataMessage,

		EnableDropInsertion,
		DragDropMode,
		NodeSelectionType,
		EnableWordWrapping,
		/// <summary>
		/// Inserting a member shifts every later value by one.
		/// </summary>
		ActiveNodeAddress,
		DataLoadingMessageCssClass,
		EnableHotTracking,
		AnimationEquationType,
		AnimationDuration,
		ControlFocused,
		EnableAutoChecking,
		EnableClientRendering,
		EnableSingleBranchExpand,
		SingleBranchExpandLevel,
		IsClientStateDirty,

		/// <summary>
		/// With numbering from 1, Count is 25, one past IsClientStateDirty at 24.
		/// </summary>
		Count
	}
}
