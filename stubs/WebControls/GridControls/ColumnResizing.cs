// Stands in for the grid's column resizing behavior: the columns' widths are dragged on the client.
namespace Infragistics.Web.UI.GridControls
{
	public class ColumnResizing : GridBehavior
	{
		public override string Name
		{
			get { return "ColumnResizing"; }
		}
	}
}
