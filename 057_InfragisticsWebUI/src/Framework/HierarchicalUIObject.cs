using System.Globalization;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// An item of a hierarchical control: it holds the items under it, knows its parent and its
	/// address (the indexes from the root, joined by dots: "1.0.2"), and saves the items under it
	/// with its own view state.
	/// </summary>
	public class HierarchicalUIObject : CollectionUIObject, ICollectionObject
	{
		#region Members

		private HierarchicalObjectCollection _items;

		#endregion // Members

		#region Items

		/// <summary>
		/// The items under this one, made on first use.
		/// </summary>
		protected internal HierarchicalObjectCollection InnerItems
		{
			get
			{
				if (_items == null)
				{
					_items = this.CreateInnerItems();
					_items.OwnerItem = this;
					if (this.IsTrackingViewState)
						((IStateManager)_items).TrackViewState();
				}
				return _items;
			}
		}

		/// <summary>
		/// Makes the collection of the items under this one.
		/// </summary>
		protected virtual HierarchicalObjectCollection CreateInnerItems()
		{
			HierarchicalDataBoundControlMain control = this.ControlMain;
			return (control == null ? null : control.CreateItemsCollection(this)) ?? new HierarchicalObjectCollection();
		}

		/// <summary>
		/// Whether there are items under this one.
		/// </summary>
		public bool HasChildren
		{
			get { return _items != null && _items.Count > 0; }
		}

		/// <summary>
		/// The item this one is under; null for a root item.
		/// </summary>
		protected internal HierarchicalUIObject ParentItem
		{
			get
			{
				HierarchicalObjectCollection owner = this.OwnerCollection as HierarchicalObjectCollection;
				return owner == null ? null : owner.OwnerItem;
			}
		}

		/// <summary>
		/// The control the item belongs to; null while it is in none.
		/// </summary>
		internal virtual HierarchicalDataBoundControlMain ControlMain
		{
			get
			{
				HierarchicalObjectCollection owner = this.OwnerCollection as HierarchicalObjectCollection;
				return owner == null ? null : owner.ControlMain;
			}
		}

		#endregion // Items

		#region Address

		/// <summary>
		/// The item's address: its index, after its parent's address and a dot.
		/// </summary>
		internal virtual string Address
		{
			get
			{
				string index = this.Index.ToString(CultureInfo.InvariantCulture);
				HierarchicalUIObject parent = this.ParentItem;
				return parent == null ? index : parent.Address + "." + index;
			}
		}

		protected internal override string FullAddress
		{
			get { return this.Address; }
		}

		/// <summary>
		/// The item's depth: 0 for a root item.
		/// </summary>
		public virtual int Level
		{
			get
			{
				HierarchicalUIObject parent = this.ParentItem;
				return parent == null ? 0 : parent.Level + 1;
			}
		}

		#endregion // Address

		#region View state

		void ICollectionObject.SetDirty()
		{
			foreach (string key in this.ViewState.Keys)
				this.ViewState.SetItemDirty(key, true);
			if (_items != null)
				_items.SetDirty();
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (_items != null)
				((IStateManager)_items).TrackViewState();
		}

		protected override object SaveViewState()
		{
			object values = base.SaveViewState();
			object items = _items == null ? null : ((IStateManager)_items).SaveViewState();
			return values == null && items == null ? null : new Pair(values, items);
		}

		protected override void LoadViewState(object savedState)
		{
			Pair state = savedState as Pair;
			if (state == null)
				return;
			base.LoadViewState(state.First);
			if (state.Second != null)
				((IStateManager)this.InnerItems).LoadViewState(state.Second);
		}

		#endregion // View state
	}
}
