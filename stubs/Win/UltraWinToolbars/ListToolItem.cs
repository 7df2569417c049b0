// Stands in for the WinForms control suite's list tool item.
namespace Infragistics.Win.UltraWinToolbars
{
	public class ListToolItem
	{
		public ListToolItem(string key, string text)
		{
			this.Key = key;
			this.Text = text;
		}

		public string Key { get; private set; }

		public string Text { get; set; }
	}
}
