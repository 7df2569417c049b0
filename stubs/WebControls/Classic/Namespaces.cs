// Stands in for the classic date chooser's own namespace, which the program names only in a using directive.
namespace Infragistics.WebUI.WebDateChooser
{
	internal static class WebDateChooserNamespace
	{
	}
}
