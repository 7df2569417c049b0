// Stands in for the WinForms control suite's tool: the manager it belongs to and the data a program keeps with it.
namespace Infragistics.Win.UltraWinToolbars
{
	public abstract partial class ToolBase
	{
		/// <summary>
		/// The toolbars manager of the tool (known once the manager has ended its initialization).
		/// </summary>
		public UltraToolbarsManager ToolbarsManager { get; internal set; }

		/// <summary>
		/// Data the program keeps with the tool.
		/// </summary>
		public object Tag { get; set; }
	}
}
