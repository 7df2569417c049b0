using System;
using System.Text;
using System.Web.UI;
using Infragistics.WebUI.Shared.Util;

namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// Base of a control's client-side events: each event's handler name is kept under the event's
	/// name and travels in the owning control's view state through IStateManager.
	/// </summary>
	public abstract class SmartClientEvents : IStateManager
	{
		#region Private Members

		private readonly object owner;
		private StateBag viewState;
		private bool isTrackingViewState;

		#endregion Private Members

		#region Constructor

		/// <summary>
		/// With trackViewState, handlers set from now on are saved with the owner's view state.
		/// </summary>
		protected SmartClientEvents(object owner, bool trackViewState)
		{
			this.owner = owner;
			if (trackViewState)
				((IStateManager)this).TrackViewState();
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// The control the events belong to.
		/// </summary>
		protected object Owner
		{
			get { return this.owner; }
		}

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

		#endregion Properties

		#region Methods

		/// <summary>
		/// Returns the handler stored for the event, or defaultValue when there is none.
		/// </summary>
		protected string GetValue(string clientEventName, string defaultValue)
		{
			string value = this.viewState == null ? null : this.viewState[clientEventName] as string;
			return value == null ? defaultValue : value;
		}

		protected void SetValue(string clientEventName, object value)
		{
			this.ViewState[clientEventName] = value;
		}

		/// <summary>
		/// The names of the client events, in the order of their indexes.
		/// </summary>
		protected abstract string[] GetClientEventNameList();

		/// <summary>
		/// Whether the event at the index posts back to the server.
		/// </summary>
		protected virtual bool IsAutoPostBack(int indexOfClientEventName)
		{
			return false;
		}

		/// <summary>
		/// The events as a script object: each event that has a handler or posts back, by name, as
		/// [handler, posts back].
		/// </summary>
		internal string GetClientEventsScript()
		{
			StringBuilder script = new StringBuilder("{");
			string[] names = this.GetClientEventNameList();
			for (int i = 0; i < names.Length; i++)
			{
				string handler = this.GetValue(names[i], string.Empty);
				bool postBack = this.IsAutoPostBack(i);
				if (handler.Length == 0 && !postBack)
					continue;
				if (script.Length > 1)
					script.Append(",");
				script.Append(ClientScript.ToJavaScriptString(names[i])).Append(":[")
					.Append(ClientScript.ToJavaScriptString(handler)).Append(",").Append(postBack ? "true" : "false").Append("]");
			}
			return script.Append("}").ToString();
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
