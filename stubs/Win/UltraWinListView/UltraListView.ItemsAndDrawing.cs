// Stands in for the WinForms control suite's list view: its elements, draw filter, active and selected items, and actions.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListView
	{
		private readonly ViewSettingsList viewSettingsList = new ViewSettingsList();
		private IUIElementDrawFilter drawFilter;
		private SelectedItemsCollection selectedItems;
		private UIElementBorderStyle borderStyle;

		public ViewSettingsList ViewSettingsList
		{
			get { return this.viewSettingsList; }
		}

		/// <summary>
		/// Code that takes over drawing the items (each item is the element drawn).
		/// </summary>
		public IUIElementDrawFilter DrawFilter
		{
			get { return this.drawFilter; }
			set
			{
				this.drawFilter = value;
				this.OwnerDraw = value != null;
				this.Invalidate();
			}
		}

		public UltraListViewItem ActiveItem
		{
			get { return this.FocusedItem as UltraListViewItem; }
			set { this.FocusedItem = value; }
		}

		public new SelectedItemsCollection SelectedItems
		{
			get { return this.selectedItems ?? (this.selectedItems = new SelectedItemsCollection(this)); }
		}

		public new UIElementBorderStyle BorderStyle
		{
			get { return this.borderStyle; }
			set
			{
				this.borderStyle = value;
				base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}

		/// <summary>
		/// The control's element, with an element per item shown (the item is its context).
		/// </summary>
		public UIElement UIElement
		{
			get
			{
				UIElement control = new UIElement(null, this.ClientRectangle, this);
				foreach (ListViewItem item in ((ListView)this).Items)
					new UIElement(control, item.Bounds, item);
				return control;
			}
		}

		/// <summary>
		/// Does what a key would do: SelectStateSpecificItem selects the active item alone.
		/// </summary>
		public bool PerformAction(UltraListViewAction action, bool shift, bool control)
		{
			int index = this.FocusedItem == null ? -1 : this.FocusedItem.Index;
			switch (action)
			{
				case UltraListViewAction.ActivateNextItem:
					index++;
					break;
				case UltraListViewAction.ActivatePreviousItem:
					index--;
					break;
			}
			if (index < 0 || index >= ((ListView)this).Items.Count)
				return false;

			ListViewItem item = ((ListView)this).Items[index];
			this.FocusedItem = item;
			if (action == UltraListViewAction.SelectStateSpecificItem || !control)
			{
				if (!control)
					base.SelectedItems.Clear();
				item.Selected = true;
			}
			return true;
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			base.OnDrawItem(e);

			UIElementDrawParams drawParams = new UIElementDrawParams(e.Graphics, e.Bounds, e.Item);
			DrawPhase phases = this.drawFilter == null ? DrawPhase.None : this.drawFilter.GetPhasesToFilter(ref drawParams);

			if ((phases & DrawPhase.BeforeDrawBackColor) == 0 || !this.drawFilter.DrawElement(DrawPhase.BeforeDrawBackColor, ref drawParams))
			{
				using (SolidBrush back = new SolidBrush(e.Item.Selected ? SystemColors.Highlight : this.BackColor))
					e.Graphics.FillRectangle(back, e.Bounds);
			}

			if ((phases & DrawPhase.BeforeDrawForeground) != 0 && this.drawFilter.DrawElement(DrawPhase.BeforeDrawForeground, ref drawParams))
				return;

			Rectangle text = e.Bounds;
			if (this.ItemSettings.Appearance.Image != null)
				text.X += this.viewSettingsList.ImageSize.Width + 4;
			TextRenderer.DrawText(e.Graphics, e.Item.Text, this.Font, text, e.Item.Selected ? SystemColors.HighlightText : this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}

		/// <summary>
		/// The selected items of a list view.
		/// </summary>
		public class SelectedItemsCollection : IEnumerable<UltraListViewItem>
		{
			private readonly UltraListView owner;

			internal SelectedItemsCollection(UltraListView owner)
			{
				this.owner = owner;
			}

			public int Count
			{
				get { return ((ListView)this.owner).SelectedItems.Count; }
			}

			public UltraListViewItem this[int index]
			{
				get { return (UltraListViewItem)((ListView)this.owner).SelectedItems[index]; }
			}

			/// <summary>
			/// Selects the item (alone, when the list selects one at a time).
			/// </summary>
			public void Add(UltraListViewItem item)
			{
				if (this.owner.ItemSettings.SelectionType == SelectionType.Single)
					this.Clear();
				item.Selected = true;
			}

			public void Clear()
			{
				foreach (ListViewItem item in new ArrayList(((ListView)this.owner).SelectedItems))
					item.Selected = false;
			}

			public IEnumerator<UltraListViewItem> GetEnumerator()
			{
				foreach (ListViewItem i in ((ListView)this.owner).SelectedItems)
					yield return (UltraListViewItem)i;
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}
		}

		public partial class ItemsCollection
		{
			/// <summary>
			/// Adds an item with the key and value given; the item shows the value.
			/// </summary>
			public UltraListViewItem Add(string key, object value)
			{
				UltraListViewItem item = new UltraListViewItem(key);
				item.Value = value;
				item.Text = value == null ? key : value.ToString();
				((ListView)this.owner).Items.Add(item);
				return item;
			}

			/// <summary>
			/// Adds an item made before (for example one taken out of the list).
			/// </summary>
			public UltraListViewItem Add(UltraListViewItem item)
			{
				((ListView)this.owner).Items.Add(item);
				return item;
			}

			public void Remove(UltraListViewItem item)
			{
				((ListView)this.owner).Items.Remove(item);
			}

			public void Clear()
			{
				((ListView)this.owner).Items.Clear();
			}

			/// <summary>
			/// The index of the item with the key, or -1.
			/// </summary>
			public int IndexOf(string key)
			{
				for (int i = 0; i < this.Count; i++)
					if (this[i].Key == key)
						return i;
				return -1;
			}
		}
	}
}
