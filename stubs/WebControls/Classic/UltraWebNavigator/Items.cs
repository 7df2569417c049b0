// Stands in for the classic web menu's item collection.
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class Items : List<Item>
	{
		public new Item Add(Item item)
		{
			base.Add(item);
			return item;
		}

		public Item Add(string text)
		{
			return this.Add(new Item(text, null));
		}
	}
}
