// Stands in for the WinForms control suite's drop-down editor button.
using System.Drawing;

namespace Infragistics.Win
{
	public class DropDownEditorButton : EditorButton
	{
		public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }

		public Size PreferredDropDownSize { get; set; }
	}
}
