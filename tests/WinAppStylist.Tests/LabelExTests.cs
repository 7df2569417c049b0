using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Xunit;

namespace WinAppStylist.Tests
{
	public class LabelExTests
	{
		static Bitmap Paint(UltraLabelEx label)
		{
			var bitmap = new Bitmap(label.Width, label.Height);
			using (Graphics g = Graphics.FromImage(bitmap))
				TestHost.Call(label, "OnPaint", new PaintEventArgs(g, label.ClientRectangle));
			return bitmap;
		}

		static bool Near(Color a, Color b)
		{
			return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 40;
		}

		[Fact]
		public void AHeaderStylePaintsTheNavigationPaneGradientUnderItsText()
		{
			var label = new UltraLabelEx { Size = new Size(200, 40), Text = "Header", Font = new Font(FontFamily.GenericSansSerif, 12f) };
			label.Style = UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			Bitmap bitmap = Paint(label);
			bitmap.Save(System.IO.Path.Combine(TestHost.Home, "labelex.png"));

			Assert.True(Near(Office2003Colors.OutlookNavPaneGroupHeaderGradientLight, bitmap.GetPixel(150, 0)));
			Assert.True(Near(Office2003Colors.OutlookNavPaneGroupHeaderGradientDark, bitmap.GetPixel(150, 39)));
			bool text = false;
			for (int x = 0; x < 80 && !text; x++)
				for (int y = 0; y < 40 && !text; y++)
					text = Near(bitmap.GetPixel(x, y), Office2003Colors.OutlookNavPaneGroupHeaderForecolor);
			Assert.True(text);
		}

		[Fact]
		public void ColoursSetOnTheAppearanceWinOverTheStyle()
		{
			var label = new UltraLabelEx { Size = new Size(100, 20), Text = string.Empty };
			label.Appearance.BackColor = Color.Red;
			label.Style = UltraLabelExStyle.Office2003OutlookNavPaneCurrentGroupHeader;
			Bitmap bitmap = Paint(label);
			// The style still gives the gradient's second colour and direction: red at the top, the style's dark at the bottom.
			Assert.True(Near(Color.Red, bitmap.GetPixel(50, 0)));
			Assert.True(Near(Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark, bitmap.GetPixel(50, 19)));
		}

		[Fact]
		public void AStyleOutsideTheEnumIsRefused()
		{
			var label = new UltraLabelEx();
			Assert.Throws<InvalidEnumArgumentException>(() => label.Style = (UltraLabelExStyle)7);
			Assert.Equal(UltraLabelExStyle.Default, label.Style);
		}
	}
}
