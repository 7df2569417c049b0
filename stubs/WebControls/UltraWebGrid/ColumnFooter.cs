// Stands in for the absent web grid control: a column's footer.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class ColumnFooter
	{
		public string Caption { get; set; }
	}
}
