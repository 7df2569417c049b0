// Stands in for the grid's row deleting behavior, held by the editing behavior, which depends on the selection behavior.
namespace Infragistics.Web.UI.GridControls
{
	[ParentObjectType(typeof(EditingCore))]
	public class RowDeleting : GridBehavior
	{
		public override string Name
		{
			get { return "RowDeleting"; }
		}
	}
}
