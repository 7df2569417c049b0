// Stands in for the grid's behavior base: a sub-object of the grid that registers its scripts and sends its values and client events with the grid's client state.
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.GridControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class GridBehavior : ObjectBase
	{
		private WebDataGrid _grid;
		private ClientEventsBase _clientEvents;
		private GridBehaviorCollection _ownerCollection;

		/// <summary>
		/// The behaviors the behavior is in.
		/// </summary>
		[Browsable(false)]
		public GridBehaviorCollection OwnerCollection
		{
			get { return _ownerCollection; }
			internal set { _ownerCollection = value; }
		}

		/// <summary>
		/// The name the behavior is found under in the grid's behaviors, and its client address.
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		/// The grid the behavior is on.
		/// </summary>
		[Browsable(false)]
		public WebDataGrid Grid
		{
			get { return _grid; }
		}

		/// <summary>
		/// The behavior's client events.
		/// </summary>
		[Browsable(false)]
		public ClientEventsBase ClientEvents
		{
			get
			{
				if (_clientEvents == null)
				{
					_clientEvents = this.CreateClientEvents();
					if (_clientEvents != null && this.IsTrackingViewState)
						((IStateManager)_clientEvents).TrackViewState();
				}
				return _clientEvents;
			}
		}

		protected virtual ClientEventsBase CreateClientEvents()
		{
			return null;
		}

		/// <summary>
		/// Whether the behavior is on.
		/// </summary>
		[DefaultValue(true)]
		public bool Enabled
		{
			get { return this.GetValue("Enabled", true); }
			set { this.SetValue("Enabled", value ? (object)null : false); }
		}

		/// <summary>
		/// The behavior's style role at index; null when it has none there.
		/// </summary>
		protected virtual RoleInfo GetRoleInfo(int index)
		{
			return null;
		}

		/// <summary>
		/// The number of the behavior's style roles.
		/// </summary>
		protected virtual int GetRoleCount()
		{
			return 0;
		}

		/// <summary>
		/// The class of the behavior's role (the grid's class prefix and the role name) followed by
		/// cssClass.
		/// </summary>
		protected string ResolveCssClass(string cssClass, int role)
		{
			RoleInfo info = this.GetRoleInfo(role);
			return StyleBot.GetCssClassAttribute(info == null ? null : "igg_" + info.Name, cssClass);
		}

		protected virtual void OnLoad()
		{
		}

		protected virtual void OnUnload()
		{
		}

		protected virtual void RegisterScripts(List<ScriptReference> scriptReferences)
		{
		}

		/// <summary>
		/// Makes the controls of the behavior's templates inside the grid.
		/// </summary>
		protected internal virtual void CreateChildControls()
		{
		}

		protected internal override string FullAddress
		{
			get { return this.Name; }
		}

		protected internal override ClientEventsBase GetClientEvents()
		{
			return this.ClientEvents;
		}

		internal void Load(WebDataGrid grid)
		{
			_grid = grid;
			this.OnLoad();
		}

		internal void Unload()
		{
			this.OnUnload();
			_grid = null;
		}

		internal void CallRegisterScripts(List<ScriptReference> scriptReferences)
		{
			this.RegisterScripts(scriptReferences);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (_clientEvents != null)
				((IStateManager)_clientEvents).TrackViewState();
		}

		protected override object SaveViewState()
		{
			object values = base.SaveViewState();
			object events = _clientEvents == null ? null : ((IStateManager)_clientEvents).SaveViewState();
			return values == null && events == null ? null : new Pair(values, events);
		}

		protected override void LoadViewState(object savedState)
		{
			Pair state = savedState as Pair;
			if (state == null)
				return;
			base.LoadViewState(state.First);
			if (state.Second != null && this.ClientEvents != null)
				((IStateManager)this.ClientEvents).LoadViewState(state.Second);
		}
	}
}
