// Stands in for the document library's PDF writer, over PDFsharp.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// Draws laid-out pages into a PDF document.
	/// </summary>
	internal static class PdfPublisher
	{
		internal static byte[] Publish(Report report, List<LaidPage> pages)
		{
			PdfDocument document = new PdfDocument();
			foreach (LaidPage laid in pages)
			{
				PdfPage page = document.AddPage();
				page.Width = XUnit.FromPoint(laid.Width);
				page.Height = XUnit.FromPoint(laid.Height);
				using (XGraphics graphics = XGraphics.FromPdfPage(page))
				{
					foreach (LaidBox box in laid.Boxes)
					{
						if (!box.Fill.IsEmpty)
							graphics.DrawRectangle(new XSolidBrush(ToXColor(box.Fill)), box.X, box.Y, box.Width, box.Height);
						if (!box.Stroke.IsEmpty)
							graphics.DrawRectangle(new XPen(ToXColor(box.Stroke), 0.5), box.X, box.Y, box.Width, box.Height);
					}
					foreach (LaidText text in laid.Texts)
						graphics.DrawString(text.Text, text.Font, new XSolidBrush(ToXColor(text.Color)), text.X, text.Baseline, XStringFormats.BaseLineLeft);
				}
			}
			MemoryStream stream = new MemoryStream();
			document.Save(stream, false);
			return stream.ToArray();
		}

		private static XColor ToXColor(Color color)
		{
			return XColor.FromArgb(color.A, color.R, color.G, color.B);
		}
	}
}
