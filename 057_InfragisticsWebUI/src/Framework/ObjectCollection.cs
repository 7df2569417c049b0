using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A collection of sub-objects that saves its items with the page: once the list itself changes
	/// after tracking began, the whole list is saved (each item's type and state) and made again on
	/// load through CreateCollectionObject; otherwise only the items' own changes are saved.
	/// </summary>
	public class ObjectCollection : CollectionBase, IStateManager, IClientStateObject
	{
		#region Members

		private bool _isTrackingViewState;
		private bool _isDirty;
		private ControlMain _controlMain;

		#endregion // Members

		/// <summary>
		/// The control whose items the collection holds (a designer points a nested collection at it).
		/// </summary>
		public virtual ControlMain ControlMain
		{
			get { return _controlMain; }
			set { _controlMain = value; }
		}

		#region Adding and removing

		/// <summary>
		/// Adds an item and tells it so; returns its index.
		/// </summary>
		protected internal int InternalAdd(ICollectionObject item)
		{
			int index = this.InnerList.Add(item);
			this.OnItemAdded(item);
			return index;
		}

		/// <summary>
		/// Inserts an item at index and tells it so.
		/// </summary>
		protected internal void InternalInsert(int index, ICollectionObject item)
		{
			this.InnerList.Insert(index, item);
			this.OnItemAdded(item);
		}

		/// <summary>
		/// Removes an item and tells it so.
		/// </summary>
		protected internal void InternalRemove(ICollectionObject item)
		{
			if (!this.InnerList.Contains(item))
				return;
			this.InnerList.Remove(item);
			item.OnRemovedFromCollection(this);
			if (_isTrackingViewState)
				_isDirty = true;
		}

		private void OnItemAdded(ICollectionObject item)
		{
			if (_isTrackingViewState)
			{
				_isDirty = true;
				IStateManager state = item as IStateManager;
				if (state != null && !state.IsTrackingViewState)
					state.TrackViewState();
			}
			item.OnAddedToCollection(this);
		}

		/// <summary>
		/// Makes an item of the type named, for an item loaded from view state.
		/// </summary>
		protected internal virtual ICollectionObject CreateCollectionObject(string objectType)
		{
			return null;
		}

		#endregion // Adding and removing

		#region Access

		/// <summary>
		/// The item at index.
		/// </summary>
		public object this[int index]
		{
			get { return this.InnerList[index]; }
			set { this.InnerList[index] = value; }
		}

		public int IndexOf(object item)
		{
			return this.InnerList.IndexOf(item);
		}

		public bool Contains(object item)
		{
			return this.InnerList.Contains(item);
		}

		protected override void OnClear()
		{
			if (_isTrackingViewState)
				_isDirty = true;
		}

		#endregion // Access

		#region State

		/// <summary>
		/// Marks the list and every value of its items dirty, so that all are saved.
		/// </summary>
		public void SetDirty()
		{
			_isDirty = true;
			foreach (object item in this.InnerList)
			{
				ICollectionObject collectionObject = item as ICollectionObject;
				if (collectionObject != null)
					collectionObject.SetDirty();
			}
		}

		/// <summary>
		/// Records that the whole list is to be saved with the page.
		/// </summary>
		public void WriteTrackingJournal()
		{
			_isDirty = true;
		}

		bool IStateManager.IsTrackingViewState
		{
			get { return _isTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			_isTrackingViewState = true;
			foreach (object item in this.InnerList)
			{
				IStateManager state = item as IStateManager;
				if (state != null)
					state.TrackViewState();
			}
		}

		object IStateManager.SaveViewState()
		{
			int count = this.InnerList.Count;
			string[] types = new string[count];
			object[] states = new object[count];
			bool changed = false;
			for (int i = 0; i < count; i++)
			{
				ICollectionObject item = this.InnerList[i] as ICollectionObject;
				types[i] = item == null ? null : item.GetObjectType();
				IStateManager state = this.InnerList[i] as IStateManager;
				if (state != null)
				{
					// A whole list saved again needs every value of each item.
					if (_isDirty && item != null)
						item.SetDirty();
					states[i] = state.SaveViewState();
					changed |= states[i] != null;
				}
			}
			if (_isDirty)
				return new object[] { types, states };
			return changed ? new object[] { null, states } : null;
		}

		void IStateManager.LoadViewState(object savedState)
		{
			object[] saved = savedState as object[];
			if (saved == null || saved.Length != 2)
				return;
			string[] types = saved[0] as string[];
			object[] states = (object[])saved[1];
			if (types != null)
			{
				// The whole list was saved: it is made again from the item types.
				this.InnerList.Clear();
				for (int i = 0; i < types.Length; i++)
				{
					ICollectionObject item = this.CreateCollectionObject(types[i]);
					if (item != null)
						this.InternalAdd(item);
				}
				_isDirty = true;
			}
			for (int i = 0; i < states.Length && i < this.InnerList.Count; i++)
			{
				IStateManager state = this.InnerList[i] as IStateManager;
				if (state != null && states[i] != null)
					state.LoadViewState(states[i]);
			}
		}

		Dictionary<string, object> IClientStateObject.SaveClientState()
		{
			ClientStateWriter writer = new ClientStateWriter(0);
			writer.WriteObjects(this.InnerList);
			return writer.ToState(null);
		}

		#endregion // State
	}
}
