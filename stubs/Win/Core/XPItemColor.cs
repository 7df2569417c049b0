// Stands in for the WinForms control suite's colour helpers: colours from hue, luminance and saturation.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	public static class XPItemColor
	{
		/// <summary>
		/// The colour of a hue (degrees, 0 to 360), luminance and saturation (0 to 1).
		/// </summary>
		public static Color ColorFromHLS(float hue, float luminance, float saturation)
		{
			if (saturation <= 0)
			{
				int grey = ToByte(luminance);
				return Color.FromArgb(grey, grey, grey);
			}

			float q = luminance < 0.5f ? luminance * (1 + saturation) : luminance + saturation - luminance * saturation;
			float p = 2 * luminance - q;
			float h = (hue % 360f) / 360f;
			return Color.FromArgb(ToByte(Channel(p, q, h + 1f / 3)), ToByte(Channel(p, q, h)), ToByte(Channel(p, q, h - 1f / 3)));
		}

		private static float Channel(float p, float q, float t)
		{
			if (t < 0) t += 1;
			if (t > 1) t -= 1;
			if (t < 1f / 6) return p + (q - p) * 6 * t;
			if (t < 0.5f) return q;
			if (t < 2f / 3) return p + (q - p) * (2f / 3 - t) * 6;
			return p;
		}

		private static int ToByte(float value)
		{
			return Math.Max(0, Math.Min(255, (int)Math.Round(value * 255)));
		}
	}
}
