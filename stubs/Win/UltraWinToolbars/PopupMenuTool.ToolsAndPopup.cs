// Stands in for the WinForms control suite's popup menu tool: its tools, its arrow style and popup settings, and showing it at a point.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class PopupMenuTool
	{
		private readonly PopupMenuSettings settings = new PopupMenuSettings();
		private ToolsCollection tools;
		private UltraToolbarsManager manager;
		private ContextMenuStrip shownMenu;

		/// <summary>
		/// Segmented: the tool is a button beside its drop-down arrow.
		/// </summary>
		public DropDownArrowStyle DropDownArrowStyle { get; set; }

		public PopupMenuSettings Settings
		{
			get { return this.settings; }
		}

		/// <summary>
		/// The tools of the menu (an instance placed on a toolbar shows its manager's menu).
		/// </summary>
		public ToolsCollection Tools
		{
			get
			{
				PopupMenuTool shared = this.Root as PopupMenuTool;
				if (shared != null && shared != this)
					return shared.Tools;
				if (this.tools == null)
					this.tools = new ToolsCollection(this.manager ?? this.ToolbarsManager);
				return this.tools;
			}
		}

		/// <summary>
		/// The manager the menu's tools are found in (the one whose tools hold it).
		/// </summary>
		internal UltraToolbarsManager Manager
		{
			get { return this.manager; }
			set
			{
				if (this.manager == value)
					return;
				this.manager = value;
				ToolsCollection old = this.tools;
				this.tools = new ToolsCollection(value);
				if (old != null)
					this.tools.AddRange(old);
			}
		}

		/// <summary>
		/// The menu last shown, or null.
		/// </summary>
		public ContextMenuStrip ShownMenu
		{
			get { return this.shownMenu; }
		}

		/// <summary>
		/// Shows the menu's tools at a point of the screen; choosing one clicks it.
		/// </summary>
		public void ShowPopup(Point location)
		{
			if (this.shownMenu != null)
				this.shownMenu.Dispose();
			this.shownMenu = new ContextMenuStrip();
			foreach (ToolBase tool in this.Tools)
				this.shownMenu.Items.Add(tool.CreateInstanceItem(this.manager));
			this.shownMenu.Show(location);
		}
	}
}
