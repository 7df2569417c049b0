namespace Infragistics.WebUI.WebNavBar
{
	/// <summary>
	/// The looks of a navigation bar's buttons: a theme's images are files of the site, an
	/// "_Embedded" theme's are web resources of this assembly.
	/// </summary>
	public enum NavBarTheme
	{
		Blue,
		Silver,
		Black,
		Blue_Embedded,
		Silver_Embedded,
		Black_Embedded,
		Default
	}
}
