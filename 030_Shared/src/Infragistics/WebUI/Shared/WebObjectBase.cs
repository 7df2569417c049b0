using System;
using System.Collections;
using System.Web.UI;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Base of the option objects a control shows as sub-properties. Values and nested objects are
	/// kept by key and travel in the owning control's view state through IStateManager.
	/// </summary>
	public abstract class WebObjectBase : IStateManager
	{
		#region Private Members

		private StateBag viewState;
		private Hashtable subObjects;

		/// <summary>
		/// States loaded for nested objects that were not created yet; each is handed on when its
		/// object is set.
		/// </summary>
		private Hashtable pendingSubStates;

		private bool isTrackingViewState;

		#endregion Private Members

		#region Constructor

		protected WebObjectBase()
		{
		}

		#endregion Constructor

		#region Values

		private StateBag ViewState
		{
			get
			{
				if (this.viewState == null)
				{
					this.viewState = new StateBag(false);
					if (this.isTrackingViewState)
						((IStateManager)this.viewState).TrackViewState();
				}
				return this.viewState;
			}
		}

		/// <summary>
		/// Returns the value stored under id, or defaultValue when none is stored.
		/// </summary>
		protected object GetValue(string id, object defaultValue)
		{
			object value = this.viewState == null ? null : this.viewState[id];
			return value == null ? defaultValue : value;
		}

		protected void SetValue(string id, object value)
		{
			this.ViewState[id] = value;
		}

		/// <summary>
		/// Returns the nested object stored under id, or null when none was set.
		/// </summary>
		protected object GetSubObject(string id)
		{
			return this.subObjects == null ? null : this.subObjects[id];
		}

		/// <summary>
		/// Stores a nested object under id. It takes the state loaded for that id, and tracks when
		/// this object tracks.
		/// </summary>
		protected void SetSubObject(string id, IStateManager subObject)
		{
			if (this.subObjects == null)
				this.subObjects = new Hashtable();
			this.subObjects[id] = subObject;
			if (subObject == null)
				return;
			if (this.pendingSubStates != null && this.pendingSubStates.ContainsKey(id))
			{
				subObject.LoadViewState(this.pendingSubStates[id]);
				this.pendingSubStates.Remove(id);
			}
			if (this.isTrackingViewState)
				subObject.TrackViewState();
		}

		/// <summary>
		/// Returns every value and nested object to its default.
		/// </summary>
		public virtual void Reset()
		{
			if (this.viewState != null)
				this.viewState.Clear();
			if (this.subObjects != null)
				foreach (object subObject in this.subObjects.Values)
					if (subObject is WebObjectBase)
						((WebObjectBase)subObject).Reset();
		}

		#endregion Values

		#region IStateManager

		bool IStateManager.IsTrackingViewState
		{
			get { return this.isTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			this.isTrackingViewState = true;
			if (this.viewState != null)
				((IStateManager)this.viewState).TrackViewState();
			if (this.subObjects != null)
				foreach (IStateManager subObject in this.subObjects.Values)
					if (subObject != null)
						subObject.TrackViewState();
		}

		/// <summary>
		/// Saves the changed values and, by id, the states of the nested objects (also those
		/// loaded and not yet claimed).
		/// </summary>
		object IStateManager.SaveViewState()
		{
			object values = this.viewState == null ? null : ((IStateManager)this.viewState).SaveViewState();
			Hashtable subStates = this.pendingSubStates == null ? new Hashtable() : new Hashtable(this.pendingSubStates);
			if (this.subObjects != null)
				foreach (DictionaryEntry entry in this.subObjects)
				{
					object state = entry.Value == null ? null : ((IStateManager)entry.Value).SaveViewState();
					if (state != null)
						subStates[entry.Key] = state;
				}
			if (values == null && subStates.Count == 0)
				return null;
			return new Pair(values, subStates.Count == 0 ? null : subStates);
		}

		void IStateManager.LoadViewState(object savedState)
		{
			Pair state = savedState as Pair;
			if (state == null)
				return;
			if (state.First != null)
				((IStateManager)this.ViewState).LoadViewState(state.First);
			Hashtable subStates = state.Second as Hashtable;
			if (subStates == null)
				return;
			foreach (DictionaryEntry entry in subStates)
			{
				IStateManager subObject = this.GetSubObject((string)entry.Key) as IStateManager;
				if (subObject != null)
					subObject.LoadViewState(entry.Value);
				else
				{
					if (this.pendingSubStates == null)
						this.pendingSubStates = new Hashtable();
					this.pendingSubStates[entry.Key] = entry.Value;
				}
			}
		}

		#endregion IStateManager
	}
}
