// Stands in for the document library's report writer: lays a report's tables out on pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Documents.Reports.Report.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// A page as laid out: its size and the boxes and text lines on it, in points from its top left.
	/// </summary>
	internal class LaidPage
	{
		public float Width, Height;
		public readonly List<LaidBox> Boxes = new List<LaidBox>();
		public readonly List<LaidText> Texts = new List<LaidText>();
	}

	internal class LaidBox
	{
		public float X, Y, Width, Height;
		public Color Fill, Stroke;
	}

	internal class LaidText
	{
		public float X, Baseline, Size;
		public string Text;
		public Color Color;
		public XFont Font;
		public string FontFile;
		public bool SimulateBold, SimulateItalic;
	}

	/// <summary>
	/// Lays each section's tables out row by row: a row's cells share the width between the margins
	/// (cells with a width keep it, the rest split what is left), text wraps at word breaks, and a
	/// row that does not fit on the page starts the next one.
	/// </summary>
	internal static class ReportLayout
	{
		private const float Padding = 2f;
		private const float TableGap = 8f;
		private const float MinCellWidth = 12f;

		internal static List<LaidPage> Lay(Report report)
		{
			FontCatalog.Use(report.FontDirectory);
			XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, report.FontsEmbedded ? PdfFontEmbedding.EmbedCompleteFontFile : PdfFontEmbedding.TryComputeSubset);
			Dictionary<string, XFont> fonts = new Dictionary<string, XFont>();
			XGraphics measure = XGraphics.CreateMeasureContext(new XSize(1000, 1000), XGraphicsUnit.Point, XPageDirection.Downwards, null);
			List<LaidPage> pages = new List<LaidPage>();

			foreach (ReportSection section in report.Sections)
			{
				PageMargins m = section.PageMargins;
				LaidPage page = NewPage(pages, section);
				float y = m.Top;
				foreach (ReportTable table in section.Tables)
				{
					foreach (ReportRow row in table.Rows)
					{
						float left = m.Left + table.Indent;
						float[] widths = CellWidths(row, page.Width - m.Right - left);
						List<List<LaidText>> cellLines = new List<List<LaidText>>();
						float rowHeight = 0;
						for (int i = 0; i < row.Cells.Count; i++)
						{
							List<LaidText> lines = LayCell(row.Cells[i], widths[i] - 2 * Padding, row.Height, measure, fonts, options);
							cellLines.Add(lines);
							rowHeight = Math.Max(rowHeight, Height(lines) + 2 * Padding);
						}
						if (row.Height > 0)
							rowHeight = row.Height;

						if (y + rowHeight > page.Height - m.Bottom && y > m.Top)
						{
							page = NewPage(pages, section);
							y = m.Top;
						}

						float x = left;
						for (int i = 0; i < row.Cells.Count; i++)
						{
							ReportCell cell = row.Cells[i];
							page.Boxes.Add(new LaidBox { X = x, Y = y, Width = widths[i], Height = rowHeight, Fill = cell.Background, Stroke = cell.BorderColor });
							float top = y + Padding;
							foreach (LaidText line in cellLines[i])
							{
								float width = (float)measure.MeasureString(line.Text, line.Font).Width;
								if (cell.Alignment == Alignment.Center)
									line.X = x + (widths[i] - width) / 2;
								else if (cell.Alignment == Alignment.Right)
									line.X = x + widths[i] - Padding - width;
								else
									line.X = x + Padding;
								line.Baseline = top + Ascent(line.Font);
								top += (float)line.Font.GetHeight();
								if (line.Text.Length > 0)
									page.Texts.Add(line);
							}
							x += widths[i];
						}
						y += rowHeight;
					}
					y += TableGap;
				}
			}
			return pages;
		}

		private static LaidPage NewPage(List<LaidPage> pages, ReportSection section)
		{
			LaidPage page = new LaidPage { Width = section.PageSize.Width, Height = section.PageSize.Height };
			pages.Add(page);
			return page;
		}

		private static float[] CellWidths(ReportRow row, float available)
		{
			float fixedWidth = 0;
			int flexible = 0;
			foreach (ReportCell cell in row.Cells)
			{
				if (cell.Width > 0)
					fixedWidth += cell.Width;
				else
					flexible++;
			}
			float scale = fixedWidth > available && fixedWidth > 0 ? available / fixedWidth : 1f;
			float share = flexible > 0 ? Math.Max((available - fixedWidth * scale) / flexible, MinCellWidth) : 0;
			float[] widths = new float[row.Cells.Count];
			for (int i = 0; i < widths.Length; i++)
				widths[i] = row.Cells[i].Width > 0 ? row.Cells[i].Width * scale : share;
			return widths;
		}

		private static float Height(List<LaidText> lines)
		{
			float height = 0;
			foreach (LaidText line in lines)
				height += (float)line.Font.GetHeight();
			return height;
		}

		private static float Ascent(XFont font)
		{
			return (float)(font.Metrics.Ascent * font.Size / font.Metrics.UnitsPerEm);
		}

		/// <summary>
		/// A cell's texts as lines no wider than the cell: wrapped where the row sizes itself,
		/// otherwise cut to the width and to the lines the set height holds.
		/// </summary>
		private static List<LaidText> LayCell(ReportCell cell, float width, float fixedHeight, XGraphics measure, Dictionary<string, XFont> fonts, XPdfFontOptions options)
		{
			List<LaidText> lines = new List<LaidText>();
			float height = 0;
			foreach (ReportText text in cell.Texts)
			{
				TextStyle style = text.Style;
				bool simulateBold, simulateItalic;
				string file = FontCatalog.Find(style.FontName, style.Bold, style.Italic, out simulateBold, out simulateItalic);
				string key = style.FontName + "|" + style.FontSize + "|" + style.Bold + "|" + style.Italic;
				XFont font;
				if (!fonts.TryGetValue(key, out font))
				{
					XFontStyleEx fontStyle = (style.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (style.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular);
					fonts[key] = font = new XFont(style.FontName, style.FontSize, fontStyle, options);
				}
				foreach (string paragraph in text.Content.Replace("\r\n", "\n").Split('\n'))
				{
					List<string> pieces = fixedHeight > 0 ? new List<string> { Cut(paragraph, width, font, measure) } : Wrap(paragraph, width, font, measure);
					foreach (string piece in pieces)
					{
						if (fixedHeight > 0 && height + font.GetHeight() > fixedHeight - 2 * Padding && lines.Count > 0)
							return lines;
						height += (float)font.GetHeight();
						lines.Add(new LaidText { Text = piece, Font = font, Size = style.FontSize, Color = style.Color, FontFile = file, SimulateBold = simulateBold, SimulateItalic = simulateItalic });
					}
				}
			}
			return lines;
		}

		private static string Cut(string text, float width, XFont font, XGraphics measure)
		{
			while (text.Length > 1 && measure.MeasureString(text, font).Width > width)
				text = text.Substring(0, text.Length - 1);
			return text;
		}

		private static List<string> Wrap(string text, float width, XFont font, XGraphics measure)
		{
			List<string> lines = new List<string>();
			string line = "";
			foreach (string word in text.Split(' '))
			{
				string candidate = line.Length == 0 ? word : line + " " + word;
				if (measure.MeasureString(candidate, font).Width <= width || candidate.Length == 0)
				{
					line = candidate;
					continue;
				}
				if (line.Length > 0)
					lines.Add(line);
				line = word;
				while (line.Length > 1 && measure.MeasureString(line, font).Width > width)
				{
					string piece = Cut(line, width, font, measure);
					lines.Add(piece);
					line = line.Substring(piece.Length);
				}
			}
			lines.Add(line);
			return lines;
		}
	}
}
