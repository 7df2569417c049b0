// Stands in for the WinForms control suite's ribbon group: a captioned set of tools on a ribbon tab.
namespace Infragistics.Win.UltraWinToolbars
{
	public class RibbonGroup
	{
		internal RibbonGroup(UltraToolbarsManager manager, string key, string caption)
		{
			this.Key = key;
			this.Caption = caption;
			this.Tools = new ToolsCollection(manager);
		}

		public string Key { get; private set; }

		public string Caption { get; set; }

		public ToolsCollection Tools { get; private set; }
	}
}
