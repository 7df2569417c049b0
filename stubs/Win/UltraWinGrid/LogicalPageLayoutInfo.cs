// Stands in for the WinForms control suite's grid print page settings.
namespace Infragistics.Win.UltraWinGrid
{
	public class LogicalPageLayoutInfo
	{
		/// <summary>
		/// Pages across the grid is shrunk to fit; 0 leaves it as wide as it is.
		/// </summary>
		public int FitWidthToPages { get; set; }

		public string PageHeader { get; set; }

		public string PageFooter { get; set; }
	}
}
