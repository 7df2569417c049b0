// Stands in for the absent web menu control: the top items of a menu, or an item's sub-items.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// Items of one level; each item added knows this collection (and so its owner).
	/// </summary>
	public class Items : Collection<Item>
	{
		private readonly Item owner;

		public Items()
		{
		}

		internal Items(Item owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// The item whose sub-items these are; null for a menu's top items.
		/// </summary>
		public Item Owner
		{
			get { return this.owner; }
		}

		/// <summary>
		/// Adds an item of the text.
		/// </summary>
		public Item Add(string text)
		{
			Item item = new Item(text, string.Empty);
			this.Add(item);
			return item;
		}

		public new Item Add(Item item)
		{
			base.Add(item);
			return item;
		}

		protected override void InsertItem(int index, Item item)
		{
			base.InsertItem(index, item);
			item.Parent = this;
		}

		protected override void RemoveItem(int index)
		{
			this[index].Parent = null;
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			foreach (Item item in this)
				item.Parent = null;
			base.ClearItems();
		}
	}
}
