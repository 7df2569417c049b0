// Stands in for the WinForms control suite's toolbars manager: the settings a designer sets, the tool click event, and a designer's tool instances joined to the manager's tools.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class UltraToolbarsManager
	{
		private readonly ToolbarsEventManager eventManager = new ToolbarsEventManager();
		private readonly MenuSettings menuSettings = new MenuSettings();
		private readonly ToolbarSettings toolbarSettings = new ToolbarSettings();
		private readonly List<ToolBase> hooked = new List<ToolBase>();

		public Appearance Appearance { get; set; }

		public Appearance DockAreaAppearance { get; set; }

		public int DesignerFlags { get; set; }

		public Type DockWithinContainerBaseType { get; set; }

		public int ShowFullMenusDelay { get; set; }

		public DefaultableBoolean ShowMenuShadows { get; set; }

		public ToolbarStyle Style { get; set; }

		public DefaultableBoolean UseFlatMode { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		public MenuSettings MenuSettings { get { return this.menuSettings; } }

		public ToolbarSettings ToolbarSettings { get { return this.toolbarSettings; } }

		/// <summary>
		/// Turns the manager's events on and off.
		/// </summary>
		public ToolbarsEventManager EventManager { get { return this.eventManager; } }

		/// <summary>
		/// Raised when a tool is clicked (while the event is enabled).
		/// </summary>
		public event ToolClickEventHandler ToolClick;

		/// <summary>
		/// Takes the tools added since the last call into the layout: menus and toolbars hold the
		/// manager's tools (a designer gives them instances of the same keys), each tool's click
		/// raises ToolClick, and the toolbars show again.
		/// </summary>
		public void RefreshMerge()
		{
			foreach (UltraToolbar toolbar in this.Toolbars)
				this.JoinInstances(toolbar.Tools);
			foreach (ToolBase tool in this.Tools)
			{
				PopupMenuTool menu = tool as PopupMenuTool;
				if (menu != null)
				{
					menu.Manager = this;
					this.JoinInstances(menu.Tools);
					menu.ToolKeys.Clear();
					foreach (ToolBase t in menu.Tools)
						menu.ToolKeys.Add(t.Key);
				}
				if (!this.hooked.Contains(tool))
				{
					this.hooked.Add(tool);
					ToolBase clicked = tool;
					tool.ToolClick += (s, e) => this.OnToolClick(new ToolClickEventArgs(clicked));
				}
			}
			if (!this.IsUpdating)
				this.OnEndUpdate();
		}

		private void JoinInstances(ToolsCollection tools)
		{
			for (int i = 0; i < tools.Count; i++)
				if (this.Tools.Exists(tools[i].Key) && this.Tools[tools[i].Key] != tools[i])
					tools[i] = this.Tools[tools[i].Key];
		}

		public override void EndInit()
		{
			base.EndInit();
			this.RefreshMerge();
		}

		/// <summary>
		/// Raises ToolClick, unless the event is turned off.
		/// </summary>
		public void OnToolClick(ToolClickEventArgs e)
		{
			if (this.ToolClick != null && this.eventManager.IsEnabled(ToolbarEventIds.ToolClick))
				this.ToolClick(this, e);
		}
	}
}
