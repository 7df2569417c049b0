// Stands in for the WinForms control suite's ribbon: tabs of tool groups with a file menu.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	public class Ribbon
	{
		private readonly UltraToolbarsManager manager;
		private readonly List<RibbonTab> tabs = new List<RibbonTab>();
		private bool visible;
		private FileMenuStyle fileMenuStyle = FileMenuStyle.ApplicationMenu;
		private int selectedTabIndex;

		internal Ribbon(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; this.manager.OnLayoutChanged(); }
		}

		public string Caption { get; set; }

		public List<RibbonTab> Tabs { get { return this.tabs; } }

		public FileMenuStyle FileMenuStyle
		{
			get { return this.fileMenuStyle; }
			set { this.fileMenuStyle = value; this.manager.OnLayoutChanged(); }
		}

		/// <summary>
		/// The keys of the tools on the file (application) menu.
		/// </summary>
		public List<string> FileMenuToolKeys { get; } = new List<string>();

		public RibbonTab SelectedTab
		{
			get { return this.selectedTabIndex < this.tabs.Count ? this.tabs[this.selectedTabIndex] : null; }
			set
			{
				this.selectedTabIndex = System.Math.Max(0, this.tabs.IndexOf(value));
				this.manager.OnLayoutChanged();
			}
		}

		public RibbonTab AddTab(string key, string caption)
		{
			RibbonTab t = new RibbonTab(this.manager, key, caption);
			this.tabs.Add(t);
			this.manager.OnLayoutChanged();
			return t;
		}
	}
}
