/// <summary>
/// Assembly version information used for specifying assembly references
/// </summary>
internal class AssemblyRef
{
    /// <summary>
    /// Matches the leading segment of AssemblyName, so the two must change together if the
    /// product's naming prefix ever differs.
    /// </summary>
    private const string AssemblyPrefix = "Infragistics";

    /// <summary>
    /// The name of the assembly. This is the valid information that should be 
    /// specified when declaring an assembly reference
    /// </summary> 
    internal const string AssemblyName = "Infragistics.Office2007UI.Design.Support.v11.1";

    /// <summary>
    /// General product copyright
    /// </summary> 
    internal const string Copyright = "2006-2011";

    /// <summary>
    /// The configuration this file was built with.
    /// </summary>
    internal const string Configuration = "Release";
}
