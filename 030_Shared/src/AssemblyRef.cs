/*
 * Holds constant strings naming a design-time assembly, the designer and editor types in it,
 * string resources and embedded images; each is built by concatenation so all of them share one
 * version.
 */
using Infragistics.WebUI.Shared;
namespace Infragistics.WebUI.Shared {

internal class AssemblyRef
{
	/// <summary>
	/// Built from AssemblyVersion.Version, so changing those constants changes every reference
	/// built on DesignAssembly.
	/// </summary>
	private const string AssemblyVersionString = "Version=" + AssemblyVersion.Version + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	public const string DesignAssembly = "Midenix.WebUI.Design.v11.1, " + AssemblyVersionString;
	public const string PanelDesigner = "Midenix.WebUI.Design.WebPanelDesigner, " + DesignAssembly;
    /// <summary>
    /// Holds two resource names separated by a semicolon.
    /// </summary>
    public const string BaseResourceName = "Infragistics.WebUI.Shared.strings;Infragistics.WebUI.Shared.ButtonStrings";

	public const string ButtonStyleEditor = "Infragistics.WebUI.Design.StyleEditor, " + DesignAssembly;
	public const string ButtonBaseResourceName = "Infragistics.WebUI.Shared.ButtonStrings";

	public const string ProgressIndicatorImageName = "ig_progressIndicator.gif";
	public const string ProgressIndicatorImageResource = "Infragistics.WebUI.Shared.img." + ProgressIndicatorImageName;

	#region Toolbar ImageButton

	internal const string ResBackImage = "Infragistics.WebUI.Shared.img.formElementBG.gif";
	internal const string ResBackRightImage = "Infragistics.WebUI.Shared.img.formElementBGRight.gif";

	#endregion //Toolbar ImageButton
}
}
