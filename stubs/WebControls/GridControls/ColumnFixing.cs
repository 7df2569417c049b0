// Stands in for the grid's column fixing behavior, which needs the grid's width and its columns' in pixels.
namespace Infragistics.Web.UI.GridControls
{
	public class ColumnFixing : GridBehavior
	{
		public override string Name
		{
			get { return "ColumnFixing"; }
		}
	}
}
