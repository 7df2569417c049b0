/// <summary>
/// Compile-time string constants that name a resource base, an assembly, its product and
/// description, its build configuration and an empty title suffix.
/// </summary>
internal class AssemblyRef
{
	public const string BaseResourceName = "Infragistics.Win.AppStyling.RunTime.strings";

	private const string AssemblyPrefix = "Pelvalio";

	internal const string AssemblyName = "Pelvalio.Win.AppStylist.v11.1";

	internal const string AssemblyProduct = "Pelvalio.Win.AppStylist";

	internal const string AssemblyDescriptionBase = "NetAdvantage AppStylist for Windows Forms";

	internal const string Configuration = "Release";

	internal const string ProductTitleSuffix = "";
}
