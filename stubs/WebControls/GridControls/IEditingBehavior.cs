// Stands in for the grid's editing behavior interface: whether edits are kept for one batch update.
namespace Infragistics.Web.UI.GridControls
{
	public interface IEditingBehavior
	{
		bool BatchUpdating { get; }
	}
}
