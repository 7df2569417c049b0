/// <summary>
/// Contains constant definitions for the assembly's configuration.
/// </summary>
internal class AssemblyRef
{
	/// <summary>
	/// The root name of the embedded resource for localized strings.
	/// </summary>
	public const string BaseResourceName = "Infragistics.Documents.Core.strings";

	#region Miscellaneous assembly information

	internal const string AssemblyPrefix = "Pelvalio.WebUI";
	internal const string AssemblyName = AssemblyPrefix + ".Documents.Core.v" + Infragistics.Shared.AssemblyVersion.MajorMinor;
	internal const string AssemblyProduct = AssemblyPrefix + ".Documents.Core";


	internal const string AssemblyDescriptionBase = "Infragistics Document Core class library";

	internal const string Configuration = "Release";
	internal const string ProductTitleSuffix = "";

	#endregion // Miscellaneous assembly information
}
