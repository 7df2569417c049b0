using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A part of a control's user interface held in one of its collections.
	/// </summary>
	public class CollectionUIObject : UIObject, ICollectionObject, IDataObject
	{
		private ObjectCollection _owner;
		private object _dataItem;

		/// <summary>
		/// The record the object was made from, when it was bound.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public object DataItem
		{
			get { return _dataItem; }
			set { _dataItem = value; }
		}

		/// <summary>
		/// The collection holding the object; null when it is in none.
		/// </summary>
		protected ObjectCollection OwnerCollection
		{
			get { return _owner; }
		}

		string ICollectionObject.GetObjectType()
		{
			return this.GetType().Name;
		}

		void ICollectionObject.OnAddedToCollection(ObjectCollection owner)
		{
			_owner = owner;
		}

		void ICollectionObject.OnRemovedFromCollection(ObjectCollection owner)
		{
			_owner = null;
		}

		void ICollectionObject.SetDirty()
		{
			foreach (string key in this.ViewState.Keys)
				this.ViewState.SetItemDirty(key, true);
		}

		/// <summary>
		/// The object's index in its collection; -1 when it is in none.
		/// </summary>
		public int Index
		{
			get { return _owner == null ? -1 : _owner.IndexOf(this); }
		}
	}
}
