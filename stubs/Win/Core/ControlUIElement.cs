// Stands in for the WinForms control suite's root UI element of a control: invalidates the control when its elements are dirtied.
using System.Windows.Forms;

namespace Infragistics.Win
{
	public class ControlUIElement
	{
		private readonly Control control;

		public ControlUIElement(Control control)
		{
			this.control = control;
		}

		public Control Control
		{
			get { return this.control; }
		}

		public void DirtyChildElements(bool invalidate)
		{
			if (invalidate)
				this.control.Invalidate();
		}
	}
}
