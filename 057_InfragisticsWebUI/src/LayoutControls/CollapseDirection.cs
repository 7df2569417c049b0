namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// Which way a splitter pane collapses.
	/// </summary>
	public enum CollapseDirection
	{
		/// <summary>
		/// The pane does not collapse.
		/// </summary>
		None,
		/// <summary>
		/// Toward the previous pane.
		/// </summary>
		Backward,
		/// <summary>
		/// Toward the next pane.
		/// </summary>
		Forward
	}
}
