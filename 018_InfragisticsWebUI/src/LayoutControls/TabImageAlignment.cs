namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// Where a tab's image sits beside its text.
	/// </summary>
	public enum TabImageAlignment
	{
		/// <summary>
		/// Before the text.
		/// </summary>
		Leading,
		/// <summary>
		/// After the text.
		/// </summary>
		Trailing
	}
}
