// Stands in for the WinForms control suite's toolbars manager: its look settings, the events of its tools, and toolbars and menus whose tools are instances of its own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class UltraToolbarsManager
	{
		private readonly ToolbarsEventManager eventManager = new ToolbarsEventManager();
		private readonly MenuSettings menuSettings = new MenuSettings();
		private readonly ToolbarSettings toolbarSettings = new ToolbarSettings();
		private readonly List<ToolBase> hooked = new List<ToolBase>();
		private Control hookedContainer;

		/// <summary>
		/// Raised when a tool is clicked (while the event is enabled).
		/// </summary>
		public event ToolClickEventHandler ToolClick;

		/// <summary>
		/// Raised before a tool's drop-down opens.
		/// </summary>
		public event BeforeToolDropdownEventHandler BeforeToolDropdown;

		/// <summary>
		/// Raised before the list of toolbars to show or hide is shown.
		/// </summary>
		public event BeforeToolbarListDropdownEventHandler BeforeToolbarListDropdown;

		/// <summary>
		/// Raised before the customize dialog is shown.
		/// </summary>
		public event BeforeDisplayCustomizeDialogEventHandler BeforeDisplayCustomizeDialog;

		public Appearance Appearance { get; set; }

		public Appearance DockAreaAppearance { get; set; }

		public int DesignerFlags { get; set; }

		public Type DockWithinContainerBaseType { get; set; }

		public bool LockToolbars { get; set; }

		public int ShowFullMenusDelay { get; set; }

		public DefaultableBoolean ShowMenuShadows { get; set; }

		public bool ShowQuickCustomizeButton { get; set; } = true;

		public ToolbarStyle Style { get; set; }

		public DefaultableBoolean UseFlatMode { get; set; }

		public DefaultableBoolean UseOsThemes { get; set; }

		public MenuSettings MenuSettings { get { return this.menuSettings; } }

		/// <summary>
		/// The settings of toolbars that do not set their own.
		/// </summary>
		public ToolbarSettings ToolbarSettings { get { return this.toolbarSettings; } }

		/// <summary>
		/// Turns the manager's events on and off.
		/// </summary>
		public ToolbarsEventManager EventManager { get { return this.eventManager; } }

		/// <summary>
		/// Takes the toolbars and tools added since the last call into the layout: the toolbars join
		/// the manager, the tools on toolbars and menus (a designer gives them instances of the
		/// same keys) stand for the manager's tools,
		/// each tool's click raises ToolClick, and the toolbars show again.
		/// </summary>
		public void RefreshMerge()
		{
			foreach (ToolBase tool in this.Tools)
				tool.ToolbarsManager = this;
			foreach (UltraToolbar toolbar in this.Toolbars)
				foreach (ToolBase tool in toolbar.Tools)
					tool.ToolbarsManager = this;
			foreach (UltraToolbar toolbar in this.Toolbars)
			{
				toolbar.JoinManager(this);
				this.JoinInstances(toolbar.Tools);
			}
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
			if (this.DockWithinContainer != null && this.hookedContainer != this.DockWithinContainer)
			{
				this.hookedContainer = this.DockWithinContainer;
				this.hookedContainer.ControlAdded += this.OnControlShown;
			}
			if (!this.IsUpdating)
				this.OnEndUpdate();
		}

		private void JoinInstances(ToolsCollection tools)
		{
			foreach (ToolBase tool in tools)
				if (this.Tools.Exists(tool.Key))
					tool.Root = this.Tools[tool.Key];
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

		/// <summary>
		/// A toolbar's strip shown: its items show their tools' images, their drop-downs raise
		/// BeforeToolDropdown, and a separator starts each group.
		/// </summary>
		private void OnControlShown(object sender, ControlEventArgs e)
		{
			ToolStrip strip = e.Control as ToolStrip;
			if (strip == null || !this.ShownControls.Contains(strip) || !this.Toolbars.Exists(strip.Name))
				return;
			ToolsCollection tools = this.Toolbars[strip.Name].Tools;
			for (int i = tools.Count - 1; i >= 0 && i < strip.Items.Count; i--)
			{
				ToolBase tool = tools[i];
				ToolStripItem item = strip.Items[i];
				Appearance appearance = tool.SharedProps.AppearancesSmall.Appearance;
				if (appearance != null && appearance.Image is Image)
					item.Image = (Image)appearance.Image;
				ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
				if (dropDown != null)
					dropDown.DropDownOpening += delegate
					{
						if (this.BeforeToolDropdown != null)
							this.BeforeToolDropdown(this, new BeforeToolDropdownEventArgs(tool));
					};
				if (tool.InstanceProps.IsFirstInGroup && i > 0)
					strip.Items.Insert(i, new ToolStripSeparator());
			}
		}
	}
}
