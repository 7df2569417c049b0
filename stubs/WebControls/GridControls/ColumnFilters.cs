// Stands in for the grid's column filter collection, which the filtering events carry.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class ColumnFilters : ObjectCollection
	{
	}
}
