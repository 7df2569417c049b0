// Stands in for the text editor's enum of where a button shows: not at all, or on one side of the field.
namespace Infragistics.Web.UI.EditorControls
{
	public enum ButtonDisplay
	{
		None = 0,
		OnRight = 1,
		OnLeft = 2
	}
}
