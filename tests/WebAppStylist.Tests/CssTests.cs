using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Web.UI.WebControls;
using Infragistics.Web.AppStyling.CSS;
using Xunit;

namespace WebAppStylist.Tests
{
	public class CssTests
	{
		const string Sheet =
			"/* grid */\r\n" +
			"@import url(base.css);\r\n" +
			".igg_Row { color: red !important; border: 1px solid #ff0000; font: bold 12px Arial, sans-serif; background: #eeeeee url(images/bg.gif) repeat-x; zoom: 1 !important; }\r\n" +
			".igg_Header:hover\r\n{\r\n\tbackground-color:Blue;\r\n\tpadding:2px 4px;\r\n}\r\n" +
			".broken { color red; width:10px; }\r\n";

		[Fact]
		public void AnalyzerGivesTheClassTableWithTypedAttributes()
		{
			Hashtable classes = CssAnalyzer.GetClasses(CssAnalyzer.Parse(CssAnalyzer.Analyze(Sheet)));

			Assert.Equal(new[] { ".broken", ".igg_header:hover", ".igg_row" }, Sorted(classes.Keys));
			CssClass row = (CssClass)classes[".igg_row"];
			Assert.Equal(".igg_Row", row.ClassName);
			Assert.Equal(0, row.Index);
			Assert.Equal("/* grid */|", row.Comments);
			Assert.Equal("@import url(base.css);|", row.AtBlock);

			CssStyleObject style = row.Style;
			Assert.Equal(Color.Red.ToArgb(), style.Color.ToArgb());
			Assert.Equal(Infragistics.Web.AppStyling.CSS.BorderStyle.Solid, style.Border.Style);
			Assert.Equal(Unit.Pixel(1), style.Border.Width);
			Assert.Equal(Color.Red.ToArgb(), style.Border.Color.ToArgb());
			Assert.Equal(FontWeight.Bold, style.Font.WeightEnum);
			Assert.Equal(Unit.Pixel(12), style.Font.SizeUnit);
			Assert.Equal(2, style.Font.Family.Count);
			Assert.Equal(ColorTranslator.FromHtml("#eeeeee").ToArgb(), style.Background.Color.ToArgb());
			Assert.Equal(BackgroundRepeat.Repeat_X, style.Background.Repeat);
			Assert.Contains("images/bg.gif", style.Background.Image);

			// An attribute the style model has no place for is kept as written, with its !important.
			Assert.Contains("zoom: 1 !important;", style.ToString());

			CssClass hover = (CssClass)classes[".igg_header:hover"];
			Assert.Equal(1, hover.Index);
			Assert.Equal(Color.Blue.ToArgb(), hover.Style.Background.Color.ToArgb());
			// A two-value padding gives its values to the top and the right side, and the bottom
			// and the left side take the same values.
			Assert.Equal(Unit.Pixel(2), hover.Style.Padding.Top);
			Assert.Equal(Unit.Pixel(4), hover.Style.Padding.Right);
			Assert.Equal(Unit.Pixel(2), hover.Style.Padding.Bottom);
			Assert.Equal(Unit.Pixel(4), hover.Style.Padding.Left);

			// A declaration without its colon swallows what follows up to the next colon: the
			// colour takes the width's value and the width is gone.
			string broken = ((CssClass)classes[".broken"]).GetCssString();
			Assert.Contains("color: 10px;", broken);
			Assert.DoesNotContain("width", broken);
		}

		[Fact]
		public void DeclarationsKeepTheirValuesAndPriorities()
		{
			Hashtable classes = CssAnalyzer.GetClasses(CssAnalyzer.Parse(CssAnalyzer.Analyze(
				".a { background: #eeeeee url(images/row-bg.gif) no-repeat fixed top; font: 700 12px Arial }\r\n" +
				".b { background: red url(http://host/b.gif) 0px !important; color: red !important; font-size: 12px !important; margin-top: 2px !important;\r\n" +
				"\tborder-style: solid !important; border-width: 1px !important; border-color: red !important }\r\n" +
				".c { border-width: 1px 2px }\r\n")));

			// A last declaration without its semicolon ends at the brace, and the next class follows.
			CssStyleObject a = ((CssClass)classes[".a"]).Style;
			Assert.Equal("images/row-bg.gif", a.Background.Image);
			Assert.Contains("url(images/row-bg.gif) no-repeat fixed top", a.Background.ToString().ToLower());
			Assert.Equal(700, a.Font.WeightInt);
			Assert.Equal(Unit.Pixel(12), a.Font.SizeUnit);

			CssClass b = (CssClass)classes[".b"];
			Assert.Equal(Color.Red.ToArgb(), b.Style.Background.Color.ToArgb());
			Assert.Equal("http://host/b.gif", b.Style.Background.Image);
			string css = b.GetCssString();
			foreach (string expected in new[] { "background-color:Red !important;", "\ncolor:Red !important;", "font-size:12px !important;",
				"margin-top:2px !important;", "border:solid 1px Red !important;" })
				Assert.Contains(expected, css);

			// Two border widths stand for top and bottom, and right and left.
			CssBorder c = ((CssClass)classes[".c"]).Style.Border;
			Assert.Equal(Unit.Pixel(1), c.Bottom.Width);
			Assert.Equal(Unit.Pixel(2), c.Left.Width);
		}

		[Fact]
		public void StyleSheetWritesTheFileBackInSourceOrderWithAnEditedClassChanged()
		{
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllText(file, Sheet);
				StyleSheet sheet = new StyleSheet(file);

				string text = sheet.ToString();
				int import = text.IndexOf("@import url(base.css);");
				int comment = text.IndexOf("/* grid */");
				int row = text.IndexOf(".igg_Row\r\n{");
				int hover = text.IndexOf(".igg_Header:hover\r\n{");
				int broken = text.IndexOf(".broken\r\n{");
				Assert.True(import >= 0 && import < comment && comment < row && row < hover && hover < broken, text);

				CssClass edited = (CssClass)sheet.Classes[".igg_header:hover"];
				edited.LoadCss("color:green; text-align:center");
				File.WriteAllText(file, sheet.ToString());

				StyleSheet reread = new StyleSheet(file);
				string css = ((CssClass)reread.Classes[".igg_header:hover"]).GetCssString();
				Assert.Contains("color:Green;", css);
				Assert.Contains("text-align:center;", css);
				Assert.DoesNotContain("padding", css);
				string untouched = ((CssClass)reread.Classes[".igg_row"]).GetCssString();
				Assert.Contains("border:solid 1px Red;", untouched);
				Assert.Contains("zoom: 1 !important;", untouched);
			}
			finally
			{
				File.Delete(file);
			}
		}

		static string[] Sorted(ICollection keys)
		{
			string[] a = new string[keys.Count];
			keys.CopyTo(a, 0);
			Array.Sort(a, StringComparer.Ordinal);
			return a;
		}
	}
}
