using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.WebDropDown
{
	/// <summary>
	/// How a drop-down opens on the client: the effect, its duration and the opacity it ends at.
	/// </summary>
	public class ExpandEffects : IStateManager
	{
		#region Members

		private StateBag viewState;
		private bool isTrackingViewState;

		#endregion Members

		#region Properties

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

		[LocalizedDescription("LD_ExpandEffects_P_Type")]
		[DefaultValue(ExpandEffectType.NotSet)]
		[NotifyParentProperty(true)]
		public ExpandEffectType Type
		{
			get { return this.ViewState["Type"] is ExpandEffectType ? (ExpandEffectType)this.ViewState["Type"] : ExpandEffectType.NotSet; }
			set { this.ViewState["Type"] = value; }
		}

		/// <summary>
		/// The effect's duration in milliseconds.
		/// </summary>
		[LocalizedDescription("LD_ExpandEffects_P_Duration")]
		[DefaultValue(500)]
		[NotifyParentProperty(true)]
		public int Duration
		{
			get { return this.ViewState["Duration"] is int ? (int)this.ViewState["Duration"] : 500; }
			set { this.ViewState["Duration"] = value; }
		}

		/// <summary>
		/// The opacity the drop-down ends at, 0 to 100.
		/// </summary>
		[LocalizedDescription("LD_ExpandEffects_P_Opacity")]
		[DefaultValue(100)]
		[NotifyParentProperty(true)]
		public int Opacity
		{
			get { return this.ViewState["Opacity"] is int ? (int)this.ViewState["Opacity"] : 100; }
			set { this.ViewState["Opacity"] = value; }
		}

		#endregion Properties

		#region Methods

		internal bool HasData()
		{
			return this.viewState != null && this.viewState.Count > 0;
		}

		public void Reset()
		{
			if (this.viewState != null)
				this.viewState.Clear();
		}

		public override string ToString()
		{
			return this.HasData() ? SR.GetString("ToString_HasData") : string.Empty;
		}

		#endregion Methods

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
		}

		object IStateManager.SaveViewState()
		{
			return this.viewState == null ? null : ((IStateManager)this.viewState).SaveViewState();
		}

		void IStateManager.LoadViewState(object savedState)
		{
			if (savedState != null)
				((IStateManager)this.ViewState).LoadViewState(savedState);
		}

		#endregion IStateManager
	}
}
