// Stands in for the WinForms control suite's tab control: a tab's page shown or hidden as the tab's Visible says.
namespace Infragistics.Win.UltraWinTabControl
{
	public abstract partial class UltraTabControlBase
	{
		/// <summary>
		/// Puts a visible tab's page among the pages (in the tabs' order) and takes a hidden one's out.
		/// </summary>
		internal void ShowTabIfVisible(UltraTab tab)
		{
			if (tab.TabPage == null)
				return;
			bool shown = this.TabPages.Contains(tab.TabPage);
			if (!tab.Visible && shown)
				this.TabPages.Remove(tab.TabPage);
			else if (tab.Visible && !shown)
			{
				int position = 0;
				foreach (UltraTab other in this.Tabs)
				{
					if (other == tab)
						break;
					if (other.TabPage != null && this.TabPages.Contains(other.TabPage))
						position++;
				}
				this.TabPages.Insert(position, tab.TabPage);
			}
		}
	}
}
