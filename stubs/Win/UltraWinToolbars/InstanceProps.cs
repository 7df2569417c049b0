// Stands in for the WinForms control suite's per-instance tool properties: a tool placed on a toolbar may caption itself and start a group.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class InstanceProps : ToolPropsBase
	{
		/// <summary>
		/// True when a separator comes before the tool on its toolbar.
		/// </summary>
		public bool IsFirstInGroup { get; set; }
	}
}
