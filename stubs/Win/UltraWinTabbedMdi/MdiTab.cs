// Stands in for the WinForms control suite's MDI tab: an MDI child's tab in a tab group.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public class MdiTab
	{
		internal MdiTab(Form form, MdiTabGroup tabGroup)
		{
			this.Form = form;
			this.TabGroup = tabGroup;
		}

		public Form Form { get; internal set; }

		public MdiTabGroup TabGroup { get; private set; }

		/// <summary>
		/// What a saved layout keeps of the tab (to find its form again).
		/// </summary>
		public object PersistedInfo { get; set; }
	}
}
