// Stands in for the WinForms control suite's UI element event data.
using System;

namespace Infragistics.Win
{
	public class UIElementEventArgs : EventArgs
	{
		public UIElementEventArgs(UIElement element)
		{
			this.Element = element;
		}

		public UIElement Element { get; private set; }
	}
}
