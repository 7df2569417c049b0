// Stands in for the WinForms control suite's list view: keyed items in groups, shown in one of its view styles.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListView : ListView, ISupportInitialize
	{
		private readonly ItemsCollection items;
		private readonly GroupsCollection groups;
		private readonly ItemSettings itemSettings = new ItemSettings();
		private UltraListViewStyle view = UltraListViewStyle.Icons;

		public UltraListView()
		{
			this.items = new ItemsCollection(this);
			this.groups = new GroupsCollection(this);
			base.View = System.Windows.Forms.View.LargeIcon;
			this.Columns.Add("Name", 150);
		}

		public new ItemsCollection Items { get { return this.items; } }

		public new GroupsCollection Groups { get { return this.groups; } }

		public ItemSettings ItemSettings { get { return this.itemSettings; } }

		public bool ForceShowLassoSelectionRectangle { get; set; }

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// The view style, shown with the nearest list view view.
		/// </summary>
		public new UltraListViewStyle View
		{
			get { return this.view; }
			set
			{
				this.view = value;
				switch (value)
				{
					case UltraListViewStyle.Details: base.View = System.Windows.Forms.View.Details; break;
					case UltraListViewStyle.List: base.View = System.Windows.Forms.View.List; break;
					case UltraListViewStyle.Tiles: base.View = System.Windows.Forms.View.Tile; break;
					default: base.View = System.Windows.Forms.View.LargeIcon; break;
				}
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// The items of a list view.
		/// </summary>
		public partial class ItemsCollection : IEnumerable<UltraListViewItem>
		{
			private readonly UltraListView owner;

			internal ItemsCollection(UltraListView owner)
			{
				this.owner = owner;
			}

			public int Count { get { return ((ListView)this.owner).Items.Count; } }

			public UltraListViewItem this[int index] { get { return (UltraListViewItem)((ListView)this.owner).Items[index]; } }

			public UltraListViewItem Add(string key)
			{
				UltraListViewItem item = new UltraListViewItem(key);
				((ListView)this.owner).Items.Add(item);
				return item;
			}

			public IEnumerator<UltraListViewItem> GetEnumerator()
			{
				foreach (ListViewItem i in ((ListView)this.owner).Items)
					yield return (UltraListViewItem)i;
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}
		}

		/// <summary>
		/// The groups of a list view.
		/// </summary>
		public class GroupsCollection
		{
			private readonly UltraListView owner;

			internal GroupsCollection(UltraListView owner)
			{
				this.owner = owner;
			}

			private readonly List<UltraListViewGroup> groups = new List<UltraListViewGroup>();

			public int Count { get { return this.groups.Count; } }

			public UltraListViewGroup this[int index] { get { return this.groups[index]; } }

			public UltraListViewGroup Add(string key)
			{
				UltraListViewGroup g = new UltraListViewGroup(key);
				this.groups.Add(g);
				((ListView)this.owner).Groups.Add(g.ListViewGroup);
				return g;
			}

			public void AddRange(UltraListViewGroup[] groups)
			{
				foreach (UltraListViewGroup g in groups)
				{
					this.groups.Add(g);
					((ListView)this.owner).Groups.Add(g.ListViewGroup);
				}
			}
		}
	}
}
