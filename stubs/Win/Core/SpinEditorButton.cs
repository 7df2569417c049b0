// Stands in for the WinForms control suite's spin editor button.
namespace Infragistics.Win
{
	public class SpinEditorButton : EditorButton
	{
	}
}
