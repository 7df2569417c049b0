// Stands in for the splitter control: its panes, their orientation and resizing, its style roles and renderer, and the postback settings of its client events.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class WebSplitter : LayoutControl
	{
		private SplitterPaneCollection _panes;
		private SplitterAutoPostBackFlags _autoPostBackFlags;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SplitterPaneCollection Panes
		{
			get
			{
				if (_panes == null)
				{
					_panes = new SplitterPaneCollection();
					_panes.ControlMain = this;
				}
				return _panes;
			}
		}

		/// <summary>
		/// Vertical puts the panes side by side (split bars upright); horizontal stacks them.
		/// </summary>
		[DefaultValue(Orientation.Vertical)]
		public Orientation Orientation
		{
			get { return this.RunBot.GetValue("Orientation", Orientation.Vertical); }
			set { this.RunBot.SetValue("Orientation", value); }
		}

		/// <summary>
		/// Whether the splitter resizes with the element holding it.
		/// </summary>
		[DefaultValue(false)]
		public bool DynamicResize
		{
			get { return this.RunBot.GetValue("DynamicResize", false); }
			set { this.RunBot.SetValue("DynamicResize", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SplitterAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new SplitterAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public SplitterClientEvents ClientEvents
		{
			get { return (SplitterClientEvents)this.GetClientEventsObject(); }
		}

		public override void EnsureTemplates()
		{
			foreach (SplitterPane pane in this.Panes)
				this.RunBot.InstantiateTemplate(pane, pane.Template);
		}

		protected internal override ContentPane CreateLayoutPane()
		{
			return new SplitterPane();
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new SplitterClientEvents(this, this.IsTrackingViewState);
		}

		protected override RunBot CreateRunBot()
		{
			return new SplitterBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new SplitterRenderer();
		}
	}
}
