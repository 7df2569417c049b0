// Stands in for the WinForms control suite's drawing state handed to a draw filter.
using System.Drawing;

namespace Infragistics.Win
{
	public struct UIElementDrawParams
	{
		public UIElementDrawParams(Graphics graphics, Rectangle elementRect, object element)
		{
			this.Graphics = graphics;
			this.ElementRect = elementRect;
			this.Element = element;
		}

		public Graphics Graphics { get; private set; }

		public Rectangle ElementRect { get; private set; }

		/// <summary>
		/// What is drawn (for a tree, the node).
		/// </summary>
		public object Element { get; private set; }
	}
}
