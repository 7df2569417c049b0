// Stands in for the mask editor: a text editor whose text follows an input mask.
namespace Infragistics.Web.UI.EditorControls
{
	public class WebMaskEditor : WebTextEditor
	{
	}
}
