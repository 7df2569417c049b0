// Stands in for the grid's behavior collection: the behaviors of one grid (or band, or behavior holding nested ones), found by name, type or the interface they implement.
using System;
using System.Collections;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	[ElementType(typeof(GridBehavior))]
	public partial class GridBehaviorCollection : ObjectCollection, IStateManager
	{
		private readonly WebDataGrid _grid;
		private readonly object _owner;
		private bool _isTrackingViewState;

		public GridBehaviorCollection(WebDataGrid grid)
		{
			_grid = grid;
			_owner = grid;
		}

		/// <summary>
		/// Behaviors held by a band or by a behavior: they join no grid of their own.
		/// </summary>
		public GridBehaviorCollection(object owner)
		{
			_grid = owner as WebDataGrid;
			_owner = owner;
		}

		/// <summary>
		/// What holds the behaviors: the grid, a band or a behavior.
		/// </summary>
		public object Owner
		{
			get { return _owner; }
		}

		/// <summary>
		/// The behavior of that type; null when there is none.
		/// </summary>
		public GridBehavior GetBehaviorByType(Type behaviorType)
		{
			foreach (GridBehavior behavior in this.InnerList)
			{
				if (behavior.GetType() == behaviorType)
					return behavior;
			}
			return null;
		}

		/// <summary>
		/// Puts a behavior on the grid.
		/// </summary>
		public void Add(GridBehavior behavior)
		{
			this.List.Add(behavior);
		}

		/// <summary>
		/// A behavior added in code or from the page's markup joins the grid.
		/// </summary>
		protected override void OnInsertComplete(int index, object value)
		{
			GridBehavior behavior = (GridBehavior)value;
			behavior.OwnerCollection = this;
			behavior.Load(_grid ?? this.ControlMain as WebDataGrid);
			if (_isTrackingViewState)
				((IStateManager)behavior).TrackViewState();
		}

		public void Remove(GridBehavior behavior)
		{
			this.InnerList.Remove(behavior);
			behavior.OwnerCollection = null;
			behavior.Unload();
		}

		public GridBehavior this[string name]
		{
			get
			{
				foreach (GridBehavior behavior in this.InnerList)
				{
					if (behavior.Name == name)
						return behavior;
				}
				return null;
			}
		}

		public new GridBehavior this[int index]
		{
			get { return (GridBehavior)this.InnerList[index]; }
		}

		/// <summary>
		/// The first behavior that implements T; null when none does.
		/// </summary>
		public T GetBehaviorByInterface<T>() where T : class
		{
			foreach (object behavior in this.InnerList)
			{
				if (behavior is T)
					return (T)behavior;
			}
			return null;
		}

		bool IStateManager.IsTrackingViewState
		{
			get { return _isTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			_isTrackingViewState = true;
			foreach (IStateManager behavior in this.InnerList)
				behavior.TrackViewState();
		}

		object IStateManager.SaveViewState()
		{
			object[] states = new object[this.InnerList.Count];
			bool saved = false;
			for (int i = 0; i < states.Length; i++)
			{
				states[i] = ((IStateManager)this.InnerList[i]).SaveViewState();
				saved |= states[i] != null;
			}
			return saved ? states : null;
		}

		void IStateManager.LoadViewState(object state)
		{
			object[] states = state as object[];
			if (states == null)
				return;
			for (int i = 0; i < states.Length && i < this.InnerList.Count; i++)
			{
				if (states[i] != null)
					((IStateManager)this.InnerList[i]).LoadViewState(states[i]);
			}
		}
	}
}
