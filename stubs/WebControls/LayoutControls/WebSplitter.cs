// Stands in for the splitter control: its panes and the postback settings of its client events.
using System.Web.UI;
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
			return new RunBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new ElementRenderer();
		}
	}
}
