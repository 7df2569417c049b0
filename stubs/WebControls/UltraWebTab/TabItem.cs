// Stands in for the classic web tab control's tab item: a tab that can start a new row and be disabled.
namespace Infragistics.WebUI.UltraWebTab
{
	public class TabItem : Infragistics.WebUI.WebSchedule.UltraWebTab.Tab
	{
		public TabItem()
		{
		}

		public TabItem(string text)
			: base(text)
		{
		}

		public bool NextRow { get; set; }

		public bool Enabled { get; set; } = true;
	}
}
