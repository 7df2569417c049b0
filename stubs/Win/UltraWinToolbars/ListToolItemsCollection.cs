// Stands in for the WinForms control suite's list tool items.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ListToolItemsCollection : List<ListToolItem>
	{
		public ListToolItem Add(string key, string text)
		{
			ListToolItem item = new ListToolItem(key, text);
			this.Add(item);
			return item;
		}
	}
}
