// Stands in for the WinForms control suite's list view group: its place among its list view's groups, and its tag.
namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListViewGroup
	{
		public object Tag { get; set; }

		/// <summary>
		/// The group's place among its list view's groups, or -1.
		/// </summary>
		public int Index
		{
			get
			{
				UltraListView view = this.ListViewGroup.ListView as UltraListView;
				if (view == null)
					return -1;
				for (int i = 0; i < view.Groups.Count; i++)
					if (view.Groups[i] == this)
						return i;
				return -1;
			}
		}
	}
}
