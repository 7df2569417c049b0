// Stands in for the percent editor: a numeric editor of percentages.
namespace Infragistics.Web.UI.EditorControls
{
	public class WebPercentEditor : WebNumericEditor
	{
	}
}
