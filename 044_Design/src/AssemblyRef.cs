/*
 * Holds one constant string that names the Strings resource base for this namespace.
 */
namespace Infragistics.WebUI.Misc.Design
{
internal class AssemblyRef
{
    public const string BaseResourceName = "Infragistics.WebUI.Misc.Design.Strings";
}
}
