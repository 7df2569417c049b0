using System.Reflection;
using System.Runtime.CompilerServices;
using Infragistics.Shared;

class AssemblyRef
{
	internal const string AssemblyPrefix = "Brarezo";

	/// <summary>
	/// This is built at compile time, giving "Brarezo.Documents.Core.v11.1". Changing MajorMinor
	/// renames the assembly.
	/// </summary>
	internal const string AssemblyName = AssemblyPrefix + ".Documents.Core.v" + AssemblyVersion.MajorMinor;
	internal const string AssemblyProduct = AssemblyPrefix + ".Documents.Core";

    internal const string AssemblyDescriptionBase = "Infragistics Document Core class library";

    internal const string Configuration = AssemblyVersion.Configuration;

    internal const string ProductTitleSuffix = "";

    /// <summary>
    /// This is the base name used to look up localized text resources, so it must match the
    /// embedded resource name.
    /// </summary>
    public const string BaseResourceName = "Infragistics.Documents.Core.strings";
}
