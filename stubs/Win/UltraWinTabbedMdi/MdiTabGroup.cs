// Stands in for the WinForms control suite's MDI tab group and the groups of a manager.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public class MdiTabGroup
	{
		private readonly List<MdiTab> tabs = new List<MdiTab>();

		public List<MdiTab> Tabs { get { return this.tabs; } }
	}

	public class MdiTabGroupsCollection : List<MdiTabGroup>
	{
	}
}
