// Stands in for the grid's interface of a behavior that holds nested behaviors.
namespace Infragistics.Web.UI.GridControls
{
	public interface IGridBehaviorContainer
	{
		GridBehaviorCollection Behaviors { get; }
	}
}
