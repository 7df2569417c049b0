// Stands in for the grid's interface of a behavior a hierarchical grid's bands hold.
namespace Infragistics.Web.UI.GridControls
{
	public interface IHierarchicalBehavior
	{
	}
}
