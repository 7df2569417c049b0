// Stands in for the WinForms control suite's colour picker element: the name a colour is shown with.
using System.Drawing;

namespace Infragistics.Win
{
	public class EmbeddableColorPickerUIElement : UIElement
	{
		public EmbeddableColorPickerUIElement(UIElement parent, Rectangle rect, object context)
			: base(parent, rect, context)
		{
		}

		/// <summary>
		/// A known colour's name, a palette colour's "Group.Name", else its #RRGGBB value.
		/// </summary>
		public static string GetColorName(Color color)
		{
			if (color.IsKnownColor || color.IsNamedColor)
				return color.Name;
			return NamedColor.GetName(color) ?? ColorTranslator.ToHtml(color);
		}
	}
}
