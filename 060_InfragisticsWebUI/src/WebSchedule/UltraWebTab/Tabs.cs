using System.Collections;

namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// The items of the tab control: its tabs, and the separators between them, which the client
	/// does not count as tabs.
	/// </summary>
	public class Tabs : CollectionBase
	{
		private readonly UltraWebTab owner;

		internal Tabs(UltraWebTab owner)
		{
			this.owner = owner;
		}

		public object this[int index]
		{
			get { return this.InnerList[index]; }
		}

		/// <summary>
		/// Adds an item; a tab joins the tab control.
		/// </summary>
		public int Add(object item)
		{
			Tab tab = item as Tab;
			if (tab != null)
				tab.owner = this.owner;
			return this.InnerList.Add(item);
		}

		/// <summary>
		/// The collection index of the tab the client counts as tabIndex (counting tabs only);
		/// -1 when there is no such tab.
		/// </summary>
		public int ConvertTabIndexToCollectionIndex(int tabIndex)
		{
			if (tabIndex < 0)
				return -1;
			for (int i = 0; i < this.InnerList.Count; i++)
				if (this.InnerList[i] is Tab && tabIndex-- == 0)
					return i;
			return -1;
		}
	}
}
