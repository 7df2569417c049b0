// Stands in for the order a sorted grid column's values are shown in.
namespace Infragistics.Web.UI.GridControls
{
	public enum SortDirection
	{
		None,
		Ascending,
		Descending
	}
}
