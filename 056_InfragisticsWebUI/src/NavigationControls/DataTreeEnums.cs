namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The positional client values of a node (each node's entry in the tree's client state), and
	/// the keys the tree's bot queues node events under.
	/// </summary>
	public enum DataTreeNodeProps
	{
		/// <summary>The node's user interface flags: Enabled, Selected.</summary>
		Flags = 0,
		Text,
		Value,
		Key,
		Expanded,
		CheckState,
		/// <summary>Changed by the client each time the node is clicked.</summary>
		Clicked,
		IsEmptyParent,
		DataPath,
		/// <summary>The number of positional values.</summary>
		Count,
		/// <summary>The key of a selection change.</summary>
		Selected,
		/// <summary>The key of an edit posted by a callback.</summary>
		NodeEdited
	}

	/// <summary>
	/// Whether nodes show check boxes, and with how many states.
	/// </summary>
	public enum CheckBoxMode
	{
		Off = 0,
		BiState = 1,
		TriState = 2
	}

	/// <summary>
	/// How many nodes can be selected.
	/// </summary>
	public enum NodeSelectionTypes
	{
		None = 0,
		Single = 1,
		Multiple = 2
	}

	/// <summary>
	/// What a drag of nodes does by default.
	/// </summary>
	public enum DragDropMode
	{
		Default = 0,
		Move = 1,
		Copy = 2
	}
}

namespace Infragistics.Web.UI
{
	/// <summary>
	/// The state of a node's check box; Partial when only some nodes under it are checked.
	/// </summary>
	public enum CheckBoxState
	{
		Unchecked = 0,
		Checked = 1,
		Partial = 2
	}

	/// <summary>
	/// What a drop did with the nodes dragged.
	/// </summary>
	public enum DragDropEffect
	{
		None = 0,
		Move = 1,
		Copy = 2
	}

	/// <summary>
	/// Where the nodes were dropped: on the target node (as its children), or before or after it.
	/// </summary>
	public enum DragDropPoint
	{
		On = 0,
		Before = 1,
		After = 2
	}
}
