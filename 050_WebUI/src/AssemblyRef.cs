/*
 * Holds the base name of the designer's localized string resources as a constant.
 */
namespace Infragistics.WebUI.WebSchedule.Design
{
internal class AssemblyRef
{
	public const string BaseResourceName = "Infragistics.WebUI.WebSchedule.Design.strings";
}
}
