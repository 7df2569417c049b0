// Stands in for the WinForms control suite's popup menu tool: the tools placed in it (instances of its manager's tools).
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class PopupMenuTool
	{
		private ToolsCollection tools;

		/// <summary>
		/// The tools of the menu, shown after those named in ToolKeys.
		/// </summary>
		public ToolsCollection Tools
		{
			get { return this.tools ?? (this.tools = new ToolsCollection(this.ToolbarsManager)); }
		}
	}
}
