// Stands in for the WinForms control suite's named colours: the colours of its looks' palettes, by group, with their names.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
	public static class NamedColor
	{
		private static readonly Dictionary<NamedColorGroup, KeyValuePair<string, Color>[]> groups = new Dictionary<NamedColorGroup, KeyValuePair<string, Color>[]>
		{
			{ NamedColorGroup.OfficeXP, new[] {
				C("OfficeXp.ToolbarBackground", 239, 237, 222), C("OfficeXp.MenuBackground", 252, 252, 249), C("OfficeXp.Highlight", 182, 189, 210),
				C("OfficeXp.HighlightBorder", 10, 36, 106), C("OfficeXp.Pressed", 133, 146, 181), C("OfficeXp.Separator", 166, 166, 166) } },
			{ NamedColorGroup.Office2003, new[] {
				C("Office2003.ToolbarGradientLight", 227, 239, 255), C("Office2003.ToolbarGradientDark", 123, 164, 224), C("Office2003.Border", 0, 45, 150),
				C("Office2003.HotTrackLight", 255, 255, 220), C("Office2003.HotTrackDark", 247, 192, 91), C("Office2003.PressedLight", 254, 128, 62),
				C("Office2003.PressedDark", 255, 223, 154), C("Office2003.Background", 195, 218, 249) } },
			{ NamedColorGroup.VisualStudio2005, new[] {
				C("VS2005.ToolbarGradientLight", 250, 249, 245), C("VS2005.ToolbarGradientDark", 192, 192, 168), C("VS2005.MenuBackground", 246, 246, 246),
				C("VS2005.Highlight", 193, 210, 238), C("VS2005.HighlightBorder", 49, 106, 197), C("VS2005.Border", 128, 128, 128) } },
			{ NamedColorGroup.Office2007, new[] {
				C("Office2007.RibbonBackground", 191, 219, 255), C("Office2007.TabGradientLight", 239, 246, 255), C("Office2007.TabGradientDark", 195, 219, 249),
				C("Office2007.HotTrack", 255, 231, 162), C("Office2007.Pressed", 251, 181, 101), C("Office2007.Border", 101, 147, 207), C("Office2007.Text", 21, 66, 139) } }
		};

		private static KeyValuePair<string, Color> C(string name, int r, int g, int b)
		{
			return new KeyValuePair<string, Color>(name, Color.FromArgb(r, g, b));
		}

		/// <summary>
		/// The colours of a group, in palette order.
		/// </summary>
		public static Color[] GetColors(NamedColorGroup group)
		{
			KeyValuePair<string, Color>[] entries = groups[group];
			Color[] colors = new Color[entries.Length];
			for (int i = 0; i < entries.Length; i++)
				colors[i] = entries[i].Value;
			return colors;
		}

		/// <summary>
		/// The name ("Group.Name") of the first named colour with color's value, or null.
		/// </summary>
		public static string GetName(Color color)
		{
			int argb = color.ToArgb();
			foreach (KeyValuePair<string, Color>[] entries in groups.Values)
				foreach (KeyValuePair<string, Color> entry in entries)
					if (entry.Value.ToArgb() == argb)
						return entry.Key;
			return null;
		}
	}
}
