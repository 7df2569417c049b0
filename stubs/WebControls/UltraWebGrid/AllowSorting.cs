// Stands in for the absent web grid control: where rows are sorted by a column.
namespace Infragistics.WebUI.UltraWebGrid
{
	public enum AllowSorting { NotSet, No, Yes, OnClient }
}
