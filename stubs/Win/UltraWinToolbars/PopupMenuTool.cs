// Stands in for the WinForms control suite's popup menu tool: a menu of other tools (by key).
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class PopupMenuTool : ToolBase
	{
		private readonly List<string> toolKeys = new List<string>();

		public PopupMenuTool(string key)
			: base(key)
		{
		}

		/// <summary>
		/// The keys of the tools in the menu.
		/// </summary>
		public List<string> ToolKeys { get { return this.toolKeys; } }

		internal override ToolStripItem CreateItem(UltraToolbarsManager manager)
		{
			ToolStripDropDownButton b = new ToolStripDropDownButton(this.SharedProps.Caption) { Name = this.Key, ShowDropDownArrow = false };
			b.Click += (s, e) => this.OnToolClick();
			foreach (string key in this.toolKeys)
				if (manager.Tools.Exists(key))
					b.DropDownItems.Add(manager.Tools[key].CreateItem(manager));
			foreach (ToolBase tool in this.Tools)
				b.DropDownItems.Add(tool.CreateItem(manager));
			return b;
		}
	}
}
