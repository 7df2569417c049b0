// Stands in for the absent web toolbar control: a separator between items.
namespace Infragistics.WebUI.UltraWebToolbar
{
	public class TBSeparator : TBObject
	{
	}
}
