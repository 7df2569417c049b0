// Stands in for the tab control: its tabs, their templates and the postback settings of its client events.
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class WebTab : LayoutControl
	{
		private TabItemCollection _tabs;
		private TabAutoPostBackFlags _autoPostBackFlags;

		/// <summary>
		/// The tab whose template InstantiateTemplates makes; null makes every tab's.
		/// </summary>
		internal ContentTabItem _itemToInstantiate;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabItemCollection Tabs
		{
			get
			{
				if (_tabs == null)
				{
					_tabs = new TabItemCollection();
					_tabs.ControlMain = this;
				}
				return _tabs;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new TabAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabClientEvents ClientEvents
		{
			get { return (TabClientEvents)this.GetClientEventsObject(); }
		}

		/// <summary>
		/// Makes the template content of the tab to instantiate, or of every tab.
		/// </summary>
		internal void InstantiateTemplates()
		{
			if (_itemToInstantiate != null)
				this.RunBot.InstantiateTemplate(_itemToInstantiate, _itemToInstantiate.Template);
			else
				this.EnsureTemplates();
		}

		public override void EnsureTemplates()
		{
			foreach (ContentTabItem tab in this.Tabs)
				this.RunBot.InstantiateTemplate(tab, tab.Template);
		}

		protected internal override ContentPane CreateLayoutPane()
		{
			return new ContentTabItem();
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new TabClientEvents(this, this.IsTrackingViewState);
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
