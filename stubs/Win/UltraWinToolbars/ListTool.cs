// Stands in for the WinForms control suite's list tool: a list of keyed items shown in a menu (recent files).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ListTool : ToolBase
	{
		private readonly ListToolItemsCollection items = new ListToolItemsCollection();

		public ListTool(string key)
			: base(key)
		{
		}

		public ListToolItemsCollection ListToolItems { get { return this.items; } }

		public bool DisplayCheckmark { get; set; }

		/// <summary>
		/// The item last chosen.
		/// </summary>
		public ListToolItem SelectedItem { get; set; }

		/// <summary>
		/// Chooses an item: it becomes the selected one and the tool is clicked.
		/// </summary>
		public void SelectItem(ListToolItem item)
		{
			this.SelectedItem = item;
			this.OnToolClick();
		}

		internal override ToolStripItem CreateItem(UltraToolbarsManager manager)
		{
			ToolStripMenuItem menu = new ToolStripMenuItem(this.SharedProps.Caption) { Name = this.Key };
			foreach (ListToolItem item in this.items)
			{
				ListToolItem chosen = item;
				ToolStripMenuItem entry = new ToolStripMenuItem(item.Text) { Name = item.Key };
				entry.Click += (s, e) => this.SelectItem(chosen);
				menu.DropDownItems.Add(entry);
			}
			return menu;
		}
	}
}
