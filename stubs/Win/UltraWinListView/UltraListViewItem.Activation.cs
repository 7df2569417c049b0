// Stands in for the WinForms control suite's list view item: making it the active item and scrolling to it.
namespace Infragistics.Win.UltraWinListView
{
	public partial class UltraListViewItem
	{
		/// <summary>
		/// Makes the item the list's active (focused) item.
		/// </summary>
		public void Activate()
		{
			if (this.ListView != null)
				this.ListView.FocusedItem = this;
		}

		/// <summary>
		/// Scrolls the list so the item shows.
		/// </summary>
		public void BringIntoView()
		{
			if (this.ListView != null)
				this.EnsureVisible();
		}
	}
}
