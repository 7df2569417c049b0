// Stands in for the WinForms control suite's editor button: a button shown at the side of an editor.
namespace Infragistics.Win
{
	public class EditorButton
	{
		public string Key { get; set; }

		public string Text { get; set; }

		public Appearance Appearance { get; set; }
	}
}
