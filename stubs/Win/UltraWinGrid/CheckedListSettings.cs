// Stands in for the WinForms control suite's combo checked-list settings.
namespace Infragistics.Win.UltraWinGrid
{
	public class CheckedListSettings
	{
		/// <summary>
		/// The column whose values say which items are checked.
		/// </summary>
		public string CheckStateMember { get; set; }
	}
}
