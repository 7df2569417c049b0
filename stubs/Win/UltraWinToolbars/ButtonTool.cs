// Stands in for the WinForms control suite's button tool.
namespace Infragistics.Win.UltraWinToolbars
{
	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key)
			: base(key)
		{
		}
	}
}
