// Stands in for the web data grid: a control holding its behaviors, whose state and client events go to the client with the grid's.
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
			return ((IStateManager)this.Behaviors).SaveViewState();
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			((IStateManager)this.Behaviors).LoadViewState(savedState);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			((IStateManager)this.Behaviors).TrackViewState();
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
				propertyObjectList.AddRange(_grid.Behaviors);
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
