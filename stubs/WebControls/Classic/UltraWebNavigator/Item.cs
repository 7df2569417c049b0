// Stands in for the classic web menu's item: its text, target address, child items and state.
namespace Infragistics.WebUI.UltraWebNavigator
{
	public class Item
	{
		private readonly Items items = new Items();

		public Item()
		{
		}

		public Item(string text, string targetUrl)
		{
			this.Text = text;
			this.TargetUrl = targetUrl;
		}

		public string Text { get; set; }

		public string TargetUrl { get; set; }

		public Items Items { get { return this.items; } }

		public bool Enabled { get; set; } = true;
	}
}
