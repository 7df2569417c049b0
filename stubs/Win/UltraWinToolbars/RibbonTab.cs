// Stands in for the WinForms control suite's ribbon tab: a captioned set of groups.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	public class RibbonTab
	{
		private readonly UltraToolbarsManager manager;
		private readonly List<RibbonGroup> groups = new List<RibbonGroup>();

		internal RibbonTab(UltraToolbarsManager manager, string key, string caption)
		{
			this.manager = manager;
			this.Key = key;
			this.Caption = caption;
		}

		public string Key { get; private set; }

		public string Caption { get; set; }

		public bool Visible { get; set; } = true;

		public List<RibbonGroup> Groups { get { return this.groups; } }

		public RibbonGroup AddGroup(string key, string caption)
		{
			RibbonGroup g = new RibbonGroup(this.manager, key, caption);
			this.groups.Add(g);
			this.manager.OnLayoutChanged();
			return g;
		}
	}
}
