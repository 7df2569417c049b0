namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The items of a hierarchical control at one level: the control's own items, or the items
	/// under one item. Items loaded from view state are made by the control.
	/// </summary>
	public class HierarchicalObjectCollection : ObjectCollection
	{
		private HierarchicalUIObject _ownerItem;
		private HierarchicalDataBoundControlMain _controlMain;

		/// <summary>
		/// The item the collection's items are under; null for the control's own items.
		/// </summary>
		public HierarchicalUIObject OwnerItem
		{
			get { return _ownerItem; }
			internal set { _ownerItem = value; }
		}

		/// <summary>
		/// The control the items belong to.
		/// </summary>
		public HierarchicalDataBoundControlMain ControlMain
		{
			get { return _controlMain ?? (_ownerItem == null ? null : _ownerItem.ControlMain); }
			internal set { _controlMain = value; }
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			HierarchicalDataBoundControlMain control = this.ControlMain;
			return control == null ? null : control.CreateItem();
		}

		/// <summary>
		/// The items leave the collection as it is cleared.
		/// </summary>
		protected override void OnClear()
		{
			foreach (ICollectionObject item in this.InnerList)
				item.OnRemovedFromCollection(this);
			base.OnClear();
		}
	}
}
