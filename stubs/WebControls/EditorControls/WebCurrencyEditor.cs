// Stands in for the currency editor: a numeric editor of amounts of money.
namespace Infragistics.Web.UI.EditorControls
{
	public class WebCurrencyEditor : WebNumericEditor
	{
	}
}
