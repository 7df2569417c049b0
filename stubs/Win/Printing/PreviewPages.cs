// Stands in for the WinForms control suite's print preview engine: prints a document's pages onto images (letter size, 100 dpi), with no printer needed.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace Infragistics.Win.Printing
{
	internal static class PreviewPages
	{
		private static readonly Rectangle PageBounds = new Rectangle(0, 0, 850, 1100);
		private static readonly Rectangle MarginBounds = new Rectangle(100, 100, 650, 900);

		/// <summary>
		/// Runs the document's BeginPrint, PrintPage (until no more pages) and EndPrint onto page images.
		/// </summary>
		internal static List<Image> Render(PrintDocument document)
		{
			List<Image> pages = new List<Image>();
			if (document == null)
				return pages;
			Invoke(document, "OnBeginPrint", new PrintEventArgs());
			bool more = true;
			while (more && pages.Count < 50)
			{
				Bitmap page = new Bitmap(PageBounds.Width, PageBounds.Height);
				using (Graphics g = Graphics.FromImage(page))
				{
					g.Clear(Color.White);
					PrintPageEventArgs e = new PrintPageEventArgs(g, MarginBounds, PageBounds, null);
					Invoke(document, "OnPrintPage", e);
					more = e.HasMorePages && !e.Cancel;
				}
				pages.Add(page);
			}
			Invoke(document, "OnEndPrint", new PrintEventArgs());
			return pages;
		}

		private static void Invoke(PrintDocument document, string method, object e)
		{
			document.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(document, new[] { e });
		}
	}
}
