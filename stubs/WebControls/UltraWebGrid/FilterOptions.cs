// Stands in for the absent web grid control: its row filtering settings.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class FilterOptions
	{
		public RowFiltering AllowRowFiltering { get; set; }

		public FilterUIType FilterUIType { get; set; }
	}
}
