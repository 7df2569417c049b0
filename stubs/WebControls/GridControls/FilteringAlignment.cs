// Stands in for where the filtering behavior puts its filter row: above or below the rows.
namespace Infragistics.Web.UI.GridControls
{
	public enum FilteringAlignment
	{
		Top,
		Bottom
	}
}
