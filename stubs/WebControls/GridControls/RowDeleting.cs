// Stands in for the grid's row deleting behavior, which depends on the selection behavior.
namespace Infragistics.Web.UI.GridControls
{
	public class RowDeleting : GridBehavior
	{
		public override string Name
		{
			get { return "RowDeleting"; }
		}
	}
}
