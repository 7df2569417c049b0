// Stands in for the absent web grid control: the box columns are dragged to for grouping.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class GroupByBox
	{
		public bool Hidden { get; set; }
	}
}
