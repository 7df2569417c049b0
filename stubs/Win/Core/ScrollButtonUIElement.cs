// Stands in for the WinForms control suite's scroll (spin) button element.
using System.Drawing;

namespace Infragistics.Win
{
	public class ScrollButtonUIElement : UIElement
	{
		public ScrollButtonUIElement(UIElement parent, Rectangle rect, object context)
			: base(parent, rect, context)
		{
		}
	}
}
