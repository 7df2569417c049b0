// Stands in for the WinForms control suite's editor data filter: code that converts an editor's value to and from what it shows.
namespace Infragistics.Win
{
	public interface IEditorDataFilter
	{
		object Convert(EditorDataFilterConvertArgs conversionArgs);
	}
}
