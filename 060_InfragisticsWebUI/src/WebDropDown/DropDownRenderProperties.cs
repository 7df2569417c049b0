using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDropDown
{
	/// <summary>
	/// What a drop-down renders with and keeps in view state: its settings, value, styles, drop
	/// button and expand effects, and the names its markup takes from its owner control.
	/// </summary>
	internal class DropDownRenderProperties : IStateManager
	{
		#region Members

		/// <summary>
		/// The owner control, the drop-down, and the client id and name its markup takes.
		/// </summary>
		internal object owner;
		internal WebDropDown combo;
		internal string Name;
		internal string UniqueID;

		/// <summary>
		/// Whether a designer shows the drop-down open.
		/// </summary>
		internal bool _showDesignTimeDropDown;

		/// <summary>
		/// The drop-down's value.
		/// </summary>
		internal object date;

		private StateBag viewState;
		private bool isTrackingViewState;
		private Style panelStyle;
		private Style editStyle;
		private DropButton dropButton;
		private ExpandEffects expandEffects;

		#endregion Members

		#region Properties

		internal StateBag ViewState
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

		private T Track<T>(T part) where T : IStateManager
		{
			if (this.isTrackingViewState)
				part.TrackViewState();
			return part;
		}

		internal Style PanelStyle
		{
			get { return this.panelStyle ?? (this.panelStyle = this.Track(new Style())); }
		}

		internal Style EditStyle
		{
			get { return this.editStyle ?? (this.editStyle = this.Track(new Style())); }
		}

		internal DropButton DropButton
		{
			get { return this.dropButton ?? (this.dropButton = this.Track(new DropButton())); }
		}

		internal ExpandEffects ExpandEffects
		{
			get { return this.expandEffects ?? (this.expandEffects = this.Track(new ExpandEffects())); }
		}

		#endregion Properties

		#region IStateManager

		bool IStateManager.IsTrackingViewState
		{
			get { return this.isTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			this.isTrackingViewState = true;
			foreach (IStateManager part in new IStateManager[] { this.viewState, this.panelStyle, this.editStyle, this.dropButton, this.expandEffects })
				if (part != null)
					part.TrackViewState();
		}

		object IStateManager.SaveViewState()
		{
			object[] state = new object[6];
			state[0] = this.viewState == null ? null : ((IStateManager)this.viewState).SaveViewState();
			state[1] = this.date;
			state[2] = this.panelStyle == null ? null : ((IStateManager)this.panelStyle).SaveViewState();
			state[3] = this.editStyle == null ? null : ((IStateManager)this.editStyle).SaveViewState();
			state[4] = this.dropButton == null ? null : ((IStateManager)this.dropButton).SaveViewState();
			state[5] = this.expandEffects == null ? null : ((IStateManager)this.expandEffects).SaveViewState();
			foreach (object part in state)
				if (part != null)
					return state;
			return null;
		}

		void IStateManager.LoadViewState(object savedState)
		{
			object[] state = savedState as object[];
			if (state == null || state.Length < 6)
				return;
			if (state[0] != null)
				((IStateManager)this.ViewState).LoadViewState(state[0]);
			if (state[1] != null)
				this.date = state[1];
			if (state[2] != null)
				((IStateManager)this.PanelStyle).LoadViewState(state[2]);
			if (state[3] != null)
				((IStateManager)this.EditStyle).LoadViewState(state[3]);
			if (state[4] != null)
				((IStateManager)this.DropButton).LoadViewState(state[4]);
			if (state[5] != null)
				((IStateManager)this.ExpandEffects).LoadViewState(state[5]);
		}

		#endregion IStateManager
	}
}
