// Stands in for the WinForms control suite's settings of one instance of a tool.
namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolInstanceProps
	{
		/// <summary>
		/// Whether a separator goes before the tool.
		/// </summary>
		public bool IsFirstInGroup { get; set; }
	}
}
