namespace Infragistics.WebUI.WebNavBar
{
	/// <summary>
	/// Where a navigation bar is put beside its grid.
	/// </summary>
	public enum NavBarPosition
	{
		Top,
		Bottom,
		TopAndBottom
	}
}
