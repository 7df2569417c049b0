namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// How much of a client binding the client bindings editor shows: the column and control only,
	/// or the JavaScript that reads and writes the control's value too.
	/// </summary>
	internal enum EditState
	{
		Simple,
		Advanced,
	}

	/// <summary>
	/// Which of a binding's JavaScript the editor resets: the value getter, the setter or both.
	/// </summary>
	internal enum JavaScriptTarget
	{
		Get,
		Set,
		Both,
	}
}
