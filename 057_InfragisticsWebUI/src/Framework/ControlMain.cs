using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The base of the controls built on the framework. A control makes its run bot (its values and
	/// client state), its renderer (its HTML) and its client events; it keeps the bot's values and
	/// the client events in view state; when it joins a page a control whose class declares a
	/// licence provider is validated through it; on postback the posted client state is handed to
	/// the bot, which raises the control's server events. A control without a designer of its own
	/// is designed by a plain control designer (not the data-bound base's abstract one).
	/// </summary>
	[Designer(typeof(System.Web.UI.Design.ControlDesigner))]
	[ParseChildren(true)]
	[PersistChildren(false)]
	public abstract partial class ControlMain : BaseDataBoundControl, IControlMain, IPostBackDataHandler, INamingContainer
	{
		#region Members

		private RunBot _runBot;
		private ClientEventsBase _clientEvents;

		#endregion // Members

		#region Constructor

		/// <summary>
		/// Renderers mark their designer regions with DesignerRegion.DesignerRegionAttributeName,
		/// which Mono's System.Design leaves null (an attribute with no name cannot be written); it
		/// is given the name the design host reads.
		/// </summary>
		static ControlMain()
		{
			FieldInfo field = typeof(DesignerRegion).GetField("DesignerRegionAttributeName", BindingFlags.Public | BindingFlags.Static);
			if (field != null && field.GetValue(null) == null)
				field.SetValue(null, "_designerregion");
		}

		protected ControlMain()
		{
		}

		#endregion // Constructor

		#region Run bot, renderer, client events

		/// <summary>
		/// The bot holding the control's values and client state.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RunBot RunBot
		{
			get
			{
				if (_runBot == null)
				{
					_runBot = this.CreateRunBot();
					if (this.IsTrackingViewState)
						_runBot.TrackViewState();
				}
				return _runBot;
			}
		}

		/// <summary>
		/// Makes the control's bot.
		/// </summary>
		protected abstract RunBot CreateRunBot();

		/// <summary>
		/// Makes the control's renderer.
		/// </summary>
		protected abstract RendererBase CreateRenderer();

		/// <summary>
		/// Makes the control's client events; none by default.
		/// </summary>
		protected virtual ClientEventsBase CreateClientEvents()
		{
			return null;
		}

		/// <summary>
		/// The control's client events, made on first use.
		/// </summary>
		protected ClientEventsBase GetClientEventsObject()
		{
			if (_clientEvents == null)
				_clientEvents = this.CreateClientEvents();
			return _clientEvents;
		}

		internal ClientEventsBase ClientEventsForClient
		{
			get { return this.GetClientEventsObject(); }
		}

		/// <summary>
		/// Makes the controls of the control's templates; nothing by default.
		/// </summary>
		public virtual void EnsureTemplates()
		{
		}

		internal bool IsDesignMode
		{
			get { return this.DesignMode; }
		}

		#endregion // Run bot, renderer, client events

		#region View state

		/// <summary>
		/// The state of the control's sub-objects kept outside its bot; none by default.
		/// </summary>
		protected virtual object SaveAdditionalViewState()
		{
			return null;
		}

		/// <summary>
		/// Restores the state SaveAdditionalViewState saved.
		/// </summary>
		protected virtual void LoadAdditionalViewState(object savedState)
		{
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			this.RunBot.TrackViewState();
			IStateManager events = this.GetClientEventsObject();
			if (events != null && !events.IsTrackingViewState)
				events.TrackViewState();
		}

		protected override object SaveViewState()
		{
			IStateManager events = this.GetClientEventsObject();
			object[] state = new object[]
			{
				base.SaveViewState(),
				this.RunBot.SaveViewState(),
				events == null ? null : events.SaveViewState(),
				this.SaveAdditionalViewState()
			};
			foreach (object item in state)
			{
				if (item != null)
					return state;
			}
			return null;
		}

		protected override void LoadViewState(object savedState)
		{
			object[] state = savedState as object[];
			if (state == null || state.Length != 4)
			{
				base.LoadViewState(savedState);
				return;
			}
			base.LoadViewState(state[0]);
			this.RunBot.LoadViewState(state[1]);
			IStateManager events = this.GetClientEventsObject();
			if (events != null && state[2] != null)
				events.LoadViewState(state[2]);
			if (state[3] != null)
				this.LoadAdditionalViewState(state[3]);
		}

		#endregion // View state

		#region Page life cycle

		/// <summary>
		/// Validates the licence of a class that declares a licence provider, then asks the page
		/// for the posted client state.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			if (Attribute.IsDefined(this.GetType(), typeof(LicenseProviderAttribute), true))
				LicenseManager.Validate(this.GetType(), this);
			_initCalled = true;
			base.OnInit(e);
			if (this.Page != null && !this.DesignMode)
				this.Page.RegisterRequiresPostBack(this);
			this.EnsureTemplates();
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (this.WriteCallbackResponse())
				return;
			this.EnsureTemplates();
			if (this.Page != null && !this.DesignMode)
				this.RunBot.RegisterClientResources();
		}

		/// <summary>
		/// Renders the control through its renderer, then its client state and init script.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			this.EnsureTemplates();
			RendererBase renderer = this.Renderer;
			renderer.RenderContents(writer);
			if (!this.DesignMode)
				this.RunBot.RenderClientState(writer);
		}

		#endregion // Page life cycle

		#region Data binding

		/// <summary>
		/// A control that binds no data source binds its children, as any control does.
		/// </summary>
		protected override void PerformSelect()
		{
			this.DataBind(true);
		}

		/// <summary>
		/// Takes any data source; a data-bound control checks what it binds.
		/// </summary>
		protected override void ValidateDataSource(object dataSource)
		{
		}

		#endregion // Data binding

		#region IPostBackDataHandler

		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			return this.RunBot.HandleLoadPostData(postDataKey, postCollection);
		}

		void IPostBackDataHandler.RaisePostDataChangedEvent()
		{
			this.RaisePostDataChangedEvent();
		}

		#endregion // IPostBackDataHandler
	}
}
