// Stands in for the WinForms control suite's list view item settings: their appearance and selection.
namespace Infragistics.Win.UltraWinListView
{
	public partial class ItemSettings
	{
		private Appearance appearance;

		/// <summary>
		/// The appearance of every item (its Image is shown before each item's text).
		/// </summary>
		public Appearance Appearance
		{
			get { return this.appearance ?? (this.appearance = new Appearance()); }
			set { this.appearance = value; }
		}

		public bool HideSelection { get; set; } = true;

		public SelectionType SelectionType { get; set; }
	}
}
