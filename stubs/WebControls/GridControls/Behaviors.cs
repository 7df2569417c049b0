// Stands in for the hierarchical grid's behavior collection of the grid itself.
namespace Infragistics.Web.UI.GridControls
{
	public class Behaviors : GridBehaviorCollection
	{
		public Behaviors(object owner)
			: base(owner)
		{
		}
	}
}
