// Stands in for the WinForms control suite's state (check) editor button.
namespace Infragistics.Win
{
	public class StateEditorButton : EditorButton
	{
		public bool Checked { get; set; }
	}
}
