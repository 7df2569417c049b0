using System.CodeDom.Compiler;
using System.Drawing.Design;
using System.Resources;

/// <summary>
/// This is a central point within the assembly to get the assembly information from.
/// </summary>
internal class AssemblyRef
{
	#region Public Constants
	
    internal const string AssemblyPrefix							= "Midenix.WebUI";
	/// <summary>
	/// Appends "v" and the MajorMinor value "11.1" to the product name.
	/// </summary>
	internal const string AssemblyName								= "Midenix.WebUI.Documents.Core.v11.1";
	internal const string AssemblyProduct							= "Midenix.WebUI.Documents.Core";
	internal const string AssemblyDescriptionBase					= "Infragistics Document Core class library";
	internal const string Configuration								= "Release";
	/// <summary>
	/// Empty, so titles get no suffix.
	/// </summary>
	internal const string ProductTitleSuffix						= "";
	/// <summary>
	/// Must match the embedded resource's manifest name, or ResourceManager lookups fail at run
	/// time.
	/// </summary>
	public const string BaseResourceName							= "Infragistics.Documents.Core.strings";

	#endregion Public Constants

}
