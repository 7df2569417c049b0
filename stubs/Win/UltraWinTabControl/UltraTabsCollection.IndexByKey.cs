// Stands in for the WinForms control suite's tabs: a tab's place by key.
namespace Infragistics.Win.UltraWinTabControl
{
	public partial class UltraTabsCollection
	{
		/// <summary>
		/// The index of the tab of key, or -1.
		/// </summary>
		public int IndexOf(string key)
		{
			for (int i = 0; i < this.Count; i++)
				if (this[i].Key == key)
					return i;
			return -1;
		}
	}
}
