// Stands in for the date-time editor: a mask editor of dates and times.
namespace Infragistics.Web.UI.EditorControls
{
	public class WebDateTimeEditor : WebMaskEditor
	{
	}
}
