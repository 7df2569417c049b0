// Stands in for the grid's editor providers: the providers of one grid, which join it as they are added.
using System.Collections;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
	public class EditorProviderCollection : CollectionBase, IStateManager
	{
		private bool _isTrackingViewState;

		public void Add(ExternalEditorProvider provider)
		{
			this.List.Add(provider);
		}

		public void Remove(ExternalEditorProvider provider)
		{
			this.List.Remove(provider);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			ExternalEditorProvider provider = (ExternalEditorProvider)value;
			provider.EnsureInitialized();
			if (_isTrackingViewState)
				((IStateManager)provider).TrackViewState();
		}

		/// <summary>
		/// The provider with this ID; null when there is none.
		/// </summary>
		public ExternalEditorProvider this[string id]
		{
			get
			{
				foreach (ExternalEditorProvider provider in this.InnerList)
				{
					if (provider.ID == id)
						return provider;
				}
				return null;
			}
		}

		bool IStateManager.IsTrackingViewState
		{
			get { return _isTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			_isTrackingViewState = true;
			foreach (IStateManager provider in this.InnerList)
				provider.TrackViewState();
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
