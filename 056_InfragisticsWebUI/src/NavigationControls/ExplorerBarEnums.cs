namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// How many groups can be expanded at once.
	/// </summary>
	public enum GroupExpandBehavior
	{
		AnyExpandable = 0,
		SingleExpanded = 1,
		AllExpanded = 2,

		/// <summary>
		/// The style program's name of one group expanded at a time (expanding one collapses the
		/// others).
		/// </summary>
		ExpandOneAutoCollapse = SingleExpanded
	}

	/// <summary>
	/// The older names of the expand behaviors.
	/// </summary>
	public static class GroupExpandBehaviorType
	{
		public const GroupExpandBehavior Any = GroupExpandBehavior.AnyExpandable;
		public const GroupExpandBehavior Single = GroupExpandBehavior.SingleExpanded;
		public const GroupExpandBehavior All = GroupExpandBehavior.AllExpanded;
	}

	/// <summary>
	/// What expands a group: a click on its header, or on its expand button only.
	/// </summary>
	public enum GroupExpandAction
	{
		HeaderClick = 0,
		ButtonClick = 1,

		/// <summary>
		/// The style program's name of a click on the group's header.
		/// </summary>
		Click = HeaderClick
	}

	/// <summary>
	/// Whether an item of the explorer bar is a group (the top level) or an item under one.
	/// </summary>
	public enum ExplorerBarItemType
	{
		Unknown = -1,
		ExplorerBarGroup = 0,
		ExplorerBarItem = 1
	}

	/// <summary>
	/// The style roles of the explorer bar, in the order its bot lists them.
	/// </summary>
	public enum ExplorerBarRoles
	{
		Control,
		Group,
		GroupActive,
		GroupHover,
		GroupSelected,
		GroupDisabled,
		GroupText,
		GroupHyperLink,
		GroupContents,
		Holder,
		Item,
		ItemActive,
		ItemHover,
		ItemSelected,
		ItemDisabled,
		ItemText,
		ItemHyperLink,
		NodeParent,
		Image,
		ExpandImage
	}
}
