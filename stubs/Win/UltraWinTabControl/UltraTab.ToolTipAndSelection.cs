// Stands in for the WinForms control suite's tab: its tool tip and whether it is the selected one.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTab
	{
		/// <summary>
		/// A tab whose page the tab control makes when the tab is added (the page is set in
		/// code, as designers do, otherwise).
		/// </summary>
		public UltraTab(bool allowTabPageCreation)
		{
		}

		/// <summary>
		/// The tool tip of the tab's page.
		/// </summary>
		public string ToolTipText
		{
			get { return this.TabPage == null ? null : this.TabPage.ToolTipText; }
			set
			{
				if (this.TabPage != null)
					this.TabPage.ToolTipText = value;
			}
		}

		/// <summary>
		/// True when the tab control shows this tab's page; set, the tab control shows it.
		/// </summary>
		public bool Selected
		{
			get
			{
				TabControl owner = this.TabPage == null ? null : this.TabPage.Parent as TabControl;
				return owner != null && owner.SelectedTab == this.TabPage;
			}
			set
			{
				TabControl owner = this.TabPage == null ? null : this.TabPage.Parent as TabControl;
				if (value && owner != null)
					owner.SelectedTab = this.TabPage;
			}
		}
	}
}
