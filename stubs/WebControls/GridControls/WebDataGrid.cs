// Stands in for the web data grid: a control holding its behaviors and editor providers, whose state and client events go to the client with the grid's and come back from it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// A grid as far as its behaviors and client events need one: it holds the behaviors, registers
	/// their scripts and sends their state with its own client state.
	/// </summary>
	[ParseChildren(true)]
	public class WebDataGrid : ControlMain
	{
		private GridBehaviorCollection _behaviors;
		private GridAutoPostBackFlags _autoPostBackFlags;
		private EditorProviderCollection _editorProviders;
		private GridBehaviorEvents _behaviorEvents;

		/// <summary>
		/// The editors the grid's cells are edited with.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public EditorProviderCollection EditorProviders
		{
			get
			{
				if (_editorProviders == null)
				{
					_editorProviders = new EditorProviderCollection();
					if (this.IsTrackingViewState)
						((IStateManager)_editorProviders).TrackViewState();
				}
				return _editorProviders;
			}
		}

		/// <summary>
		/// The events of the grid's rendering the behaviors add their markup at.
		/// </summary>
		[Browsable(false)]
		public GridBehaviorEvents BehaviorEvents
		{
			get
			{
				if (_behaviorEvents == null)
					_behaviorEvents = new GridBehaviorEvents();
				return _behaviorEvents;
			}
		}

		/// <summary>
		/// The objects whose state goes to the client with the grid's, in order: the behaviors, then
		/// the editor providers.
		/// </summary>
		internal virtual void AddClientObjects(ArrayList objects)
		{
			objects.AddRange(this.Behaviors);
			objects.AddRange(this.EditorProviders);
		}

		/// <summary>
		/// The grid's behaviors.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridBehaviorCollection Behaviors
		{
			get
			{
				if (_behaviors == null)
					_behaviors = new GridBehaviorCollection(this);
				return _behaviors;
			}
		}

		/// <summary>
		/// Whether the grid posts its changes back asynchronously.
		/// </summary>
		[DefaultValue(true)]
		public bool EnableAjax
		{
			get { return this.RunBot.GetValue("EnableAjax", true); }
			set { this.RunBot.SetValue("EnableAjax", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new GridAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridClientEvents ClientEvents
		{
			get { return (GridClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new GridClientEvents(this, this.IsTrackingViewState);
		}

		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			foreach (GridBehavior behavior in this.Behaviors)
				behavior.CreateChildControls();
		}

		protected override object SaveAdditionalViewState()
		{
			object behaviors = ((IStateManager)this.Behaviors).SaveViewState();
			object providers = _editorProviders == null ? null : ((IStateManager)_editorProviders).SaveViewState();
			return providers == null ? behaviors : new Pair(behaviors, providers);
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			Pair state = savedState as Pair;
			((IStateManager)this.Behaviors).LoadViewState(state == null ? savedState : state.First);
			if (state != null)
				((IStateManager)this.EditorProviders).LoadViewState(state.Second);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			((IStateManager)this.Behaviors).TrackViewState();
			((IStateManager)this.EditorProviders).TrackViewState();
		}

		protected override RunBot CreateRunBot()
		{
			return new GridBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new GridRenderer();
		}

		/// <summary>
		/// The grid's bot: the behaviors' scripts and client state.
		/// </summary>
		private class GridBot : RunBot
		{
			private readonly WebDataGrid _grid;

			public GridBot(WebDataGrid grid)
				: base(grid)
			{
				_grid = grid;
			}

			protected override void RegisterScripts(List<ScriptReference> scriptReferences)
			{
				foreach (GridBehavior behavior in _grid.Behaviors)
					behavior.CallRegisterScripts(scriptReferences);
			}

			protected internal override void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
			{
				descriptor.Type = "Infragistics.Web.UI.WebDataGrid";
			}

			protected override void SaveClientObjects(ArrayList propertyObjectList)
			{
				_grid.AddClientObjects(propertyObjectList);
			}

			/// <summary>
			/// Each posted object state goes to the object saved at its place.
			/// </summary>
			protected override int LoadClientObjects(object[] objects)
			{
				ArrayList saved = new ArrayList();
				_grid.AddClientObjects(saved);
				for (int i = 0; i < objects.Length && i < saved.Count; i++)
					((IClientState)saved[i]).LoadClientState(objects[i] as object[]);
				return Math.Min(objects.Length, saved.Count);
			}

			protected override void LoadClientObjectsTransactionList()
			{
				ArrayList saved = new ArrayList();
				_grid.AddClientObjects(saved);
				foreach (IClientState item in saved)
					item.LoadTransationList(false);
			}
		}

		/// <summary>
		/// Renders the grid's element, holding the controls of its behaviors' templates.
		/// </summary>
		private class GridRenderer : RendererBase
		{
			protected internal override void RenderContents(HtmlTextWriter writer)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Id, this.Control.ClientID);
				this.AddStyleAttributeToRender(writer);
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				foreach (Control child in this.Control.Controls)
					child.RenderControl(writer);
				writer.RenderEndTag();
			}
		}
	}
}
