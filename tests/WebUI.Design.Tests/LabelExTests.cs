using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Xunit;

namespace WebUI.Design.Tests
{
	// The grid designer's internal header label (part 040's Win part, built with the designer that shows it).
	public class LabelExTests
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly Type LabelEx = typeof(Infragistics.WebUI.UltraWebGrid.Design.FeaturePicker).Assembly.GetType("Infragistics.Win.Misc.UltraLabelEx");
		static readonly Type Style = typeof(Infragistics.WebUI.UltraWebGrid.Design.FeaturePicker).Assembly.GetType("Infragistics.Win.Misc.UltraLabelExStyle");

		static UltraLabel Label(Size size, string text)
		{
			var label = (UltraLabel)Activator.CreateInstance(LabelEx, true);
			label.Size = size;
			label.Text = text;
			return label;
		}

		static void SetStyle(UltraLabel label, object style)
		{
			try
			{
				LabelEx.GetProperty("Style", Any).SetValue(label, style is string ? Enum.Parse(Style, (string)style) : style, null);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		static Bitmap Paint(UltraLabel label)
		{
			var bitmap = new Bitmap(label.Width, label.Height);
			using (Graphics g = Graphics.FromImage(bitmap))
				LabelEx.GetMethod("OnPaint", Any).Invoke(label, new object[] { new PaintEventArgs(g, label.ClientRectangle) });
			return bitmap;
		}

		static bool Near(Color a, Color b)
		{
			return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 40;
		}

		[Fact]
		public void AHeaderStylePaintsTheNavigationPaneGradientUnderItsText()
		{
			var label = Label(new Size(200, 40), "Header");
			label.Font = new Font(FontFamily.GenericSansSerif, 12f);
			SetStyle(label, "Office2003OutlookNavPaneGroupHeader");
			Bitmap bitmap = Paint(label);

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
			var label = Label(new Size(100, 20), string.Empty);
			label.Appearance.BackColor = Color.Red;
			SetStyle(label, "Office2003OutlookNavPaneCurrentGroupHeader");
			Bitmap bitmap = Paint(label);
			// The style still gives the gradient's second colour and direction: red at the top, the style's dark at the bottom.
			Assert.True(Near(Color.Red, bitmap.GetPixel(50, 0)));
			Assert.True(Near(Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark, bitmap.GetPixel(50, 19)));
		}

		[Fact]
		public void AStyleOutsideTheEnumIsRefused()
		{
			var label = Label(Size.Empty, string.Empty);
			Assert.Throws<InvalidEnumArgumentException>(() => SetStyle(label, Enum.ToObject(Style, 7)));
			Assert.Equal("Default", LabelEx.GetProperty("Style", Any).GetValue(label, null).ToString());
		}
	}
}
