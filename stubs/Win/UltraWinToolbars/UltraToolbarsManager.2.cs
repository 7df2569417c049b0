// Stands in for the WinForms control suite's toolbars manager: its look settings, the events of its tools, and toolbars whose tools are instances of its own.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class UltraToolbarsManager
	{
		private readonly ToolbarSettings toolbarSettings = new ToolbarSettings();
		private Control hooked;

		/// <summary>
		/// Raised when a tool on a toolbar is clicked.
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

		public bool LockToolbars { get; set; }

		public int ShowFullMenusDelay { get; set; }

		public bool ShowQuickCustomizeButton { get; set; } = true;

		public ToolbarStyle Style { get; set; }

		/// <summary>
		/// The settings of toolbars that do not set their own.
		/// </summary>
		public ToolbarSettings ToolbarSettings
		{
			get { return this.toolbarSettings; }
		}

		/// <summary>
		/// Ends initialization: the tools on each toolbar take the shared settings of the
		/// manager's tool with their key, and the toolbars are shown.
		/// </summary>
		public override void EndInit()
		{
			foreach (UltraToolbar toolbar in this.Toolbars)
				foreach (ToolBase tool in toolbar.Tools)
					if (this.Tools.Exists(tool.Key) && this.Tools[tool.Key] != tool)
						tool.TakeSharedProps(this.Tools[tool.Key]);
			if (this.DockWithinContainer != null && this.hooked != this.DockWithinContainer)
			{
				this.hooked = this.DockWithinContainer;
				this.hooked.ControlAdded += this.OnControlShown;
			}
			this.OnLayoutChanged();
		}

		/// <summary>
		/// A toolbar's strip shown: its items raise the manager's tool events, show their tools'
		/// images, and a separator starts each group.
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
				item.Click += delegate
				{
					if (this.ToolClick != null)
						this.ToolClick(this, new ToolClickEventArgs(tool));
				};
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
