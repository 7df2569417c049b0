// Stands in for the absent web grid control: a column's header.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class ColumnHeader
	{
		public string Caption { get; set; }
	}
}
