// Stands in for the WinForms control suite's auto-repeat editor button.
namespace Infragistics.Win
{
	public class AutoRepeatEditorButton : EditorButton
	{
		/// <summary>
		/// Milliseconds between repeated clicks while held down.
		/// </summary>
		public int Interval { get; set; }
	}
}
