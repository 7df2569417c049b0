using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The base of the controls' sub-objects (settings, buttons, behaviors, collection items): a
	/// value store kept in view state, whose values also go to the client inside the owner's client
	/// state. Values are kept by property index (the positional values) or by name.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public partial class ObjectBase : IStateManager, IClientStateObject
	{
		#region Members

		private StateBag _viewState;
		private bool _isTrackingViewState;
		private ClientStateWriter _clientState;

		#endregion // Members

		#region Constructors

		/// <summary>
		/// Creates an object that starts tracking view state when its owner tells it to.
		/// </summary>
		public ObjectBase()
		{
		}

		/// <summary>
		/// Creates an object that tracks view state from the start when trackViewState is true.
		/// </summary>
		public ObjectBase(bool trackViewState)
		{
			if (trackViewState)
				this.TrackViewState();
		}

		#endregion // Constructors

		#region Values

		/// <summary>
		/// The stored values; properties set after tracking began are saved with the page.
		/// </summary>
		protected StateBag ViewState
		{
			get
			{
				if (_viewState == null)
				{
					_viewState = new StateBag();
					if (_isTrackingViewState)
						((IStateManager)_viewState).TrackViewState();
				}
				return _viewState;
			}
		}

		/// <summary>
		/// The number of positional values the object sends to the client.
		/// </summary>
		protected virtual int PropCount
		{
			get { return 0; }
		}

		/// <summary>
		/// Whether any value has been stored, so that the object can hold data at all.
		/// </summary>
		protected internal bool IsDataPossible
		{
			get { return _viewState != null && _viewState.Count > 0; }
		}

		/// <summary>
		/// The value stored at a property index, or defaultValue.
		/// </summary>
		protected T GetValue<T>(int id, T defaultValue)
		{
			return ValueConverter.Convert(_viewState == null ? null : _viewState[IndexKey(id)], defaultValue);
		}

		/// <summary>
		/// The value stored under a name, or defaultValue.
		/// </summary>
		protected T GetValue<T>(string id, T defaultValue)
		{
			return ValueConverter.Convert(_viewState == null ? null : _viewState[id], defaultValue);
		}

		/// <summary>
		/// A unit stored as text at a property index; defaultValue when none is stored, or when
		/// pixelOnly is set and the unit is not in pixels.
		/// </summary>
		protected Unit GetValue(int id, Unit defaultValue, bool pixelOnly)
		{
			return ControlObject.ConvertToUnit(this.GetValue(id, string.Empty), defaultValue, pixelOnly);
		}

		/// <summary>
		/// Stores a value at a property index; null removes it.
		/// </summary>
		protected void SetValue(int id, object value)
		{
			this.SetValue(IndexKey(id), value);
		}

		/// <summary>
		/// Stores a value under a name; null removes it.
		/// </summary>
		protected void SetValue(string id, object value)
		{
			if (value == null)
				this.ViewState.Remove(id);
			else
				this.ViewState[id] = value;
		}

		internal static string IndexKey(int id)
		{
			return "#" + id.ToString(CultureInfo.InvariantCulture);
		}

		internal static bool TryGetIndex(string key, out int index)
		{
			index = -1;
			return key.Length > 1 && key[0] == '#' && int.TryParse(key.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out index);
		}

		/// <summary>
		/// True when no value has been set.
		/// </summary>
		[Browsable(false)]
		public virtual bool IsEmpty
		{
			get { return !this.IsDataPossible; }
		}

		/// <summary>
		/// Removes every value, giving each property its default.
		/// </summary>
		public virtual void Reset()
		{
			if (_viewState != null)
				_viewState.Clear();
		}

		/// <summary>
		/// A copy holding the same values.
		/// </summary>
		public virtual object Clone()
		{
			ObjectBase clone = (ObjectBase)this.MemberwiseClone();
			clone._viewState = null;
			clone._clientState = null;
			this.CopyTo(clone);
			return clone;
		}

		/// <summary>
		/// Copies this object's values into obj.
		/// </summary>
		public virtual void CopyTo(ObjectBase obj)
		{
			if (_viewState == null)
				return;
			foreach (string key in _viewState.Keys)
				obj.ViewState[key] = _viewState[key];
		}

		#endregion // Values

		#region Client state

		/// <summary>
		/// The name the client finds this object under in its owner's state; none by default.
		/// </summary>
		protected internal virtual string FullAddress
		{
			get { return null; }
		}

		/// <summary>
		/// Writes the object's values to its client state, then its client-only values.
		/// </summary>
		protected virtual void SaveClientProperties()
		{
			if (_viewState != null)
				_clientState.WriteValues(_viewState);
			this.SaveClientOnlyProperties();
		}

		/// <summary>
		/// Writes values the client needs that are not stored properties.
		/// </summary>
		protected virtual void SaveClientOnlyProperties()
		{
		}

		/// <summary>
		/// Writes a value for the client only, under name.
		/// </summary>
		protected void WriteClientOnlyProperty(string name, object value)
		{
			_clientState.WriteNamed(name, value);
		}

		/// <summary>
		/// Adds the child objects whose state goes to the client inside this object's state.
		/// </summary>
		protected virtual void SaveClientObjects(ArrayList propertyObjectList)
		{
		}

		/// <summary>
		/// The client events that go to the client with this object; none by default.
		/// </summary>
		protected internal virtual ClientEventsBase GetClientEvents()
		{
			return null;
		}

		Dictionary<string, object> IClientStateObject.SaveClientState()
		{
			_clientState = new ClientStateWriter(this.PropCount);
			try
			{
				this.SaveClientProperties();
				ArrayList objects = new ArrayList();
				this.SaveClientObjects(objects);
				_clientState.WriteObjects(objects);
				ArrayList collections = new ArrayList();
				this.SaveClientCollections(collections);
				_clientState.WriteCollections(collections);
				_clientState.WriteEvents(this.GetClientEvents());
				return _clientState.ToState(this.FullAddress);
			}
			finally
			{
				_clientState = null;
			}
		}

		#endregion // Client state

		#region IStateManager

		/// <summary>
		/// Whether changes are being tracked for view state.
		/// </summary>
		protected bool IsTrackingViewState
		{
			get { return _isTrackingViewState; }
		}

		/// <summary>
		/// Starts tracking changes.
		/// </summary>
		protected virtual void TrackViewState()
		{
			_isTrackingViewState = true;
			if (_viewState != null)
				((IStateManager)_viewState).TrackViewState();
		}

		/// <summary>
		/// The values changed since tracking began; null when none.
		/// </summary>
		protected virtual object SaveViewState()
		{
			return _viewState == null ? null : ((IStateManager)_viewState).SaveViewState();
		}

		/// <summary>
		/// Restores saved values.
		/// </summary>
		protected virtual void LoadViewState(object savedState)
		{
			if (savedState != null)
				((IStateManager)this.ViewState).LoadViewState(savedState);
		}

		bool IStateManager.IsTrackingViewState
		{
			get { return this.IsTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			this.TrackViewState();
		}

		object IStateManager.SaveViewState()
		{
			return this.SaveViewState();
		}

		void IStateManager.LoadViewState(object state)
		{
			this.LoadViewState(state);
		}

		#endregion // IStateManager
	}
}
