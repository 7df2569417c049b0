// Stands in for the tab control whose tab, tabs and content pane part 060 links in: it holds the tabs and hosts their panes.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// A tab control holding its tabs; their content panes are its child controls.
	/// </summary>
	public class UltraWebTab : WebControl, INamingContainer
	{
		/// <summary>
		/// Whether a pane reached through its Controls joins the tab control's controls at once.
		/// </summary>
		internal bool allowAutoAdd;

		private Tabs tabs;

		public Tabs Tabs
		{
			get
			{
				if (this.tabs == null)
					this.tabs = new Tabs(this);
				return this.tabs;
			}
		}

		internal bool IsDesign
		{
			get { return this.Site != null && this.Site.DesignMode; }
		}

		internal void EnsureChildren()
		{
			this.EnsureChildControls();
		}

		/// <summary>
		/// Whether the tab's pane is loaded by an asynchronous post back: never here.
		/// </summary>
		internal bool IsCallBackTab(Tab tab)
		{
			return false;
		}

		/// <summary>
		/// Each tab's pane, with its template's or user control's controls.
		/// </summary>
		protected override void CreateChildControls()
		{
			this.Controls.Clear();
			foreach (object item in this.Tabs)
			{
				Tab tab = item as Tab;
				if (tab == null)
					continue;
				ContentPane pane = tab.ContentPane;
				this.Controls.Add(pane);
				if (tab.ContentTemplate != null)
					tab.ContentTemplate.InstantiateIn(pane);
				else if (tab.UserControlUrl.Length > 0 && this.Page != null)
					pane.Children.Add(this.Page.LoadControl(tab.UserControlUrl));
			}
		}
	}
}
