// Stands in for the WinForms control suite's list view item: its sub-items' values (shown in its sub-item columns).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListViewItem
	{
		/// <summary>
		/// The item's sub-items, one per sub-item column.
		/// </summary>
		public new UltraListViewSubItemsCollection SubItems
		{
			get { return new UltraListViewSubItemsCollection(this); }
		}

		internal ListViewItem.ListViewSubItemCollection BaseSubItems
		{
			get { return base.SubItems; }
		}
	}

	public class UltraListViewSubItemsCollection
	{
		private readonly UltraListViewItem item;

		internal UltraListViewSubItemsCollection(UltraListViewItem item)
		{
			this.item = item;
		}

		public UltraListViewSubItem this[int index]
		{
			get { return new UltraListViewSubItem(this.item, index); }
		}
	}

	/// <summary>
	/// One sub-item of an item: its value is the text of the item's column after the first.
	/// </summary>
	public class UltraListViewSubItem
	{
		private readonly UltraListViewItem item;
		private readonly int index;

		internal UltraListViewSubItem(UltraListViewItem item, int index)
		{
			this.item = item;
			this.index = index;
		}

		public object Value
		{
			get { return this.index + 1 < this.item.BaseSubItems.Count ? this.item.BaseSubItems[this.index + 1].Text : null; }
			set
			{
				while (this.item.BaseSubItems.Count <= this.index + 1)
					this.item.BaseSubItems.Add(string.Empty);
				this.item.BaseSubItems[this.index + 1].Text = value == null ? string.Empty : value.ToString();
			}
		}
	}
}
