// Stands in for the hierarchical data source's enumerable of hierarchy items.
using System.Collections.Generic;
using System.Web.UI;

namespace Infragistics.Web.UI.DataSourceControls
{
	public class WebHierarchicalEnumerable : List<IHierarchyData>, IHierarchicalEnumerable
	{
		public IHierarchyData GetHierarchyData(object enumeratedItem)
		{
			return (IHierarchyData)enumeratedItem;
		}
	}
}
