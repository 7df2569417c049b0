/*
 * Holds the base name SR uses to load localized resource strings.
 */
namespace Infragistics.WebUI.WebNavBar.Design
{
    using System.Resources;

    internal class AssemblyRef
    {
        public const string BaseResourceName = "Infragistics.WebUI.WebNavBar.Design.Strings";
    }
}
