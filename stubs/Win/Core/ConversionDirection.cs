// Stands in for the WinForms control suite's directions of an editor's data conversion.
namespace Infragistics.Win
{
	public enum ConversionDirection
	{
		EditorToDisplay,
		DisplayToEditor,
		OwnerToEditor,
		EditorToOwner
	}
}
