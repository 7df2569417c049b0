// Stands in for an item of the data menu: a navigation item with its child items, its siblings, whether it only separates, and the settings of the group it opens.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	public class DataMenuItem : NavItem
	{
		public DataMenuItem()
		{
		}

		public DataMenuItem(string text)
		{
			this.Text = text;
		}

		public DataMenuItem(string text, string value, string navigateUrl, string imageUrl, string toolTip)
		{
			this.Text = text;
			this.Value = value;
			this.NavigateUrl = navigateUrl;
			this.ImageUrl = imageUrl;
			this.ToolTip = toolTip;
		}

		public DataMenuItem(bool isSeparator)
		{
			this.IsSeparator = isSeparator;
		}

		private DataMenuGroupSettings _groupSettings;

		/// <summary>
		/// The settings of the group of the item's child items.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataMenuGroupSettings GroupSettings
		{
			get { return _groupSettings ?? (_groupSettings = new DataMenuGroupSettings()); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataMenuItemCollection Items
		{
			get { return (DataMenuItemCollection)this.InnerItems; }
		}

		protected override HierarchicalObjectCollection CreateInnerItems()
		{
			return new DataMenuItemCollection();
		}

		/// <summary>
		/// The items the item is in.
		/// </summary>
		[Browsable(false)]
		public DataMenuItemCollection Owner
		{
			get { return this.OwnerCollection as DataMenuItemCollection; }
		}

		[Browsable(false)]
		public new DataMenuItem ParentItem
		{
			get { return base.ParentItem as DataMenuItem; }
		}

		[Browsable(false)]
		public DataMenuItem PreviousItem
		{
			get { return this.Sibling(-1); }
		}

		[Browsable(false)]
		public DataMenuItem NextItem
		{
			get { return this.Sibling(1); }
		}

		private DataMenuItem Sibling(int offset)
		{
			ObjectCollection owner = this.OwnerCollection;
			int index = this.Index + offset;
			return owner == null || index < 0 || index >= owner.Count ? null : owner[index] as DataMenuItem;
		}

		/// <summary>
		/// Whether the item is a line between items rather than an item.
		/// </summary>
		[DefaultValue(false)]
		public bool IsSeparator
		{
			get { return this.GetValue("IsSeparator", false); }
			set { this.SetValue("IsSeparator", value ? (object)true : null); }
		}

		public void Remove()
		{
			DataMenuItemCollection owner = this.Owner;
			if (owner != null)
				owner.Remove(this);
		}
	}

	public class DataMenuItemCollection : NavItemCollection
	{
		public new DataMenuItem this[int index]
		{
			get { return (DataMenuItem)this.InnerList[index]; }
		}

		public DataMenuItem Add(DataMenuItem item)
		{
			this.InternalAdd(item);
			return item;
		}

		public DataMenuItem Add(string text)
		{
			return this.Add(new DataMenuItem(text));
		}

		public void Insert(int index, DataMenuItem item)
		{
			this.InternalInsert(index, item);
		}

		public void Remove(DataMenuItem item)
		{
			this.InternalRemove(item);
		}
	}

	/// <summary>
	/// The fields a menu item of a level (its data member; all levels when empty) takes its text,
	/// value, URL and image from.
	/// </summary>
	public class DataMenuItemBinding : DataTreeNodeBinding
	{
	}
}
