// Stands in for the tab control: its tabs, their templates, layout and buttons, its style roles and renderer, and the postback settings of its client events.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	public class WebTab : LayoutControl
	{
		private TabItemCollection _tabs;
		private TabAutoPostBackFlags _autoPostBackFlags;
		private TabCloseButton _closeButton;
		private TabAddNewItem _addNewTabItem;
		private TabContentPane _contentPane;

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

		[DefaultValue(TabDisplayMode.Horizontal)]
		public TabDisplayMode DisplayMode
		{
			get { return this.RunBot.GetValue("DisplayMode", TabDisplayMode.Horizontal); }
			set { this.RunBot.SetValue("DisplayMode", value); }
		}

		[DefaultValue(TabsOverflow.None)]
		public TabsOverflow TabsOverflow
		{
			get { return this.RunBot.GetValue("TabsOverflow", TabsOverflow.None); }
			set { this.RunBot.SetValue("TabsOverflow", value); }
		}

		[DefaultValue(TabTextOverflow.None)]
		public TabTextOverflow TextOverflow
		{
			get { return this.RunBot.GetValue("TextOverflow", TabTextOverflow.None); }
			set { this.RunBot.SetValue("TextOverflow", value); }
		}

		/// <summary>
		/// Whether neighbouring tabs overlap at their edges.
		/// </summary>
		[DefaultValue(false)]
		public bool EnableOverlappingTabs
		{
			get { return this.RunBot.GetValue("EnableOverlappingTabs", false); }
			set { this.RunBot.SetValue("EnableOverlappingTabs", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabCloseButton CloseButton
		{
			get
			{
				if (_closeButton == null)
					_closeButton = new TabCloseButton(this.IsTrackingViewState);
				return _closeButton;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabAddNewItem AddNewTabItem
		{
			get
			{
				if (_addNewTabItem == null)
					_addNewTabItem = new TabAddNewItem(this);
				return _addNewTabItem;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabContentPane ContentPane
		{
			get
			{
				if (_contentPane == null)
					_contentPane = new TabContentPane(this.IsTrackingViewState);
				return _contentPane;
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

		/// <summary>
		/// A value of the tab control's sub-objects (its add-new item), kept by name.
		/// </summary>
		internal string GetSubValue(string id, string defaultValue)
		{
			return this.RunBot.GetValue(id, defaultValue);
		}

		internal void SetSubValue(string id, string val)
		{
			this.RunBot.SetValue(id, val);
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
			return new TabBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new TabRenderer();
		}
	}
}
