// Stands in for the WinForms control suite's base of the tab control and tab strip: a tab control over keyed tabs, with the suite's style settings.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
	public abstract partial class UltraTabControlBase : TabControl, ISupportInitialize
	{
		private readonly UltraTabsCollection tabs;
		private TabOrientation tabOrientation;
		private TabLayoutStyle tabLayoutStyle;

		protected UltraTabControlBase()
		{
			this.tabs = new UltraTabsCollection(this);
		}

		public event TabClosingEventHandler TabClosing;

		public UltraTabsCollection Tabs
		{
			get { return this.tabs; }
		}

		/// <summary>
		/// Controls shown on every tab.
		/// </summary>
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }

		public UltraTabControlStyle Style { get; set; }

		public bool AllowTabMoving { get; set; }

		public Appearance Appearance { get; set; }

		public ScrollButtonTypes ScrollButtonTypes { get; set; }

		public TabScrollButtons ScrollButtons { get; set; }

		public TextOrientation TextOrientation { get; set; }

		public TabCloseButtonLocation CloseButtonLocation { get; set; }

		public TabCloseButtonVisibility TabCloseButtonVisibility { get; set; }

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// Where the tabs are, shown with the nearest tab alignment.
		/// </summary>
		public TabOrientation TabOrientation
		{
			get { return this.tabOrientation; }
			set
			{
				this.tabOrientation = value;
				string s = value.ToString();
				this.Alignment = s.StartsWith("Bottom") ? TabAlignment.Bottom : s.StartsWith("Left") ? TabAlignment.Left : s.StartsWith("Right") ? TabAlignment.Right : TabAlignment.Top;
			}
		}

		public TabLayoutStyle TabLayoutStyle
		{
			get { return this.tabLayoutStyle; }
			set
			{
				this.tabLayoutStyle = value;
				this.Multiline = value.ToString().StartsWith("MultiRow");
			}
		}

		/// <summary>
		/// The tab whose page is showing.
		/// </summary>
		public UltraTab SelectedTab
		{
			get
			{
				UltraTabPageControl page = base.SelectedTab as UltraTabPageControl;
				return page == null ? null : page.Tab;
			}
			set
			{
				if (value != null && value.TabPage != null)
					base.SelectedTab = value.TabPage;
			}
		}

		/// <summary>
		/// Asks the TabClosing handlers, then removes the tab's page unless one cancelled.
		/// </summary>
		public bool CloseTab(UltraTab tab)
		{
			TabClosingEventArgs e = new TabClosingEventArgs(tab);
			if (this.TabClosing != null)
				this.TabClosing(this, e);
			if (!e.Cancel && tab.TabPage != null)
				this.TabPages.Remove(tab.TabPage);
			return !e.Cancel;
		}

		internal void ShowTab(UltraTab tab)
		{
			if (tab.TabPage == null)
				tab.TabPage = new UltraTabPageControl();
			if (!this.TabPages.Contains(tab.TabPage))
				this.TabPages.Add(tab.TabPage);
		}

		protected override Control.ControlCollection CreateControlsInstance()
		{
			return new TabControlCollection(this);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Takes tab pages as tabs; the shared controls page becomes SharedControlsPage.
		/// </summary>
		private sealed class TabControlCollection : TabControl.ControlCollection
		{
			private readonly UltraTabControlBase owner;

			public TabControlCollection(UltraTabControlBase owner)
				: base(owner)
			{
				this.owner = owner;
			}

			public override void Add(Control value)
			{
				UltraTabSharedControlsPage shared = value as UltraTabSharedControlsPage;
				if (shared != null)
				{
					this.owner.SharedControlsPage = shared;
					return;
				}
				base.Add(value);
			}
		}
	}
}
