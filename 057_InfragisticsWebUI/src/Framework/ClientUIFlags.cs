namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The user interface flags of a control or object, packed two bits each (in this order) into
	/// its positional value 0, which the client reads and posts back.
	/// </summary>
	public enum ClientUIFlags
	{
		Visible = 0,
		Enabled = 1,
		Selectable = 2,
		Selected = 3,
		Hoverable = 4,
		Hovered = 5,
		Focusable = 6,
		Editable = 7,
		Focused = 8,
		Draggable = 9,
		Droppable = 10,
		Expandable = 11
	}

	/// <summary>
	/// How a flag's two bits read: a DefaultableBoolean (0 not set, 1 true, 2 false) or a Boolean
	/// (1 true).
	/// </summary>
	public enum ClientUIFlagType
	{
		DefaultableBoolean = 0,
		Boolean = 1
	}
}
