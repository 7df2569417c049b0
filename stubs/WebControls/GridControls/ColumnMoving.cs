// Stands in for the grid's column moving behavior: the columns are dragged to another place on the client.
namespace Infragistics.Web.UI.GridControls
{
	public class ColumnMoving : GridBehavior
	{
		public override string Name
		{
			get { return "ColumnMoving"; }
		}
	}
}
