// Stands in for the absent web grid control: the row for entering a new record.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class AddNewRow
	{
		public AddNewRowVisible Visible { get; set; }
	}
}
