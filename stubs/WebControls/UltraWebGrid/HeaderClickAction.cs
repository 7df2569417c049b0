// Stands in for the absent web grid control: what a click on a column header does.
namespace Infragistics.WebUI.UltraWebGrid
{
	public enum HeaderClickAction { NotSet, Default, Select, SortColumn, SortSingle, SortMulti }
}
