// Stands in for the numeric editor: a text editor of numbers.
namespace Infragistics.Web.UI.EditorControls
{
	public class WebNumericEditor : WebTextEditor
	{
	}
}
