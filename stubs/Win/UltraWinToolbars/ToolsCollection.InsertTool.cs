// Stands in for the WinForms control suite's tools collection: a manager's tool placed at a position.
using System.Linq;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class ToolsCollection
	{
		/// <summary>
		/// Places the manager's tool of key at the index (the manager of the collection, or of
		/// the tools in it) and shows the new layout.
		/// </summary>
		public ToolBase InsertTool(int index, string key)
		{
			UltraToolbarsManager owner = this.manager ?? this.Select(t => t.ToolbarsManager).FirstOrDefault(m => m != null);
			ToolBase tool = owner.Tools[key];
			tool.ToolbarsManager = owner;
			this.Insert(index, tool);
			owner.OnLayoutChanged();
			return tool;
		}
	}
}
