// Stands in for the classic web tab control's tab.
namespace Infragistics.WebUI.UltraWebTab
{
	public class Tab : TabItem
	{
		public Tab()
		{
		}

		public Tab(string text)
			: base(text)
		{
		}
	}
}
