// Stands in for the WinForms control suite's grid print document: prints the grid's visible columns and rows, with the page header and footer its InitializePrint sets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridPrintDocument : PrintDocument
	{
		private CancelablePrintEventArgs settings;
		private int nextRow;

		public UltraGridPrintDocument()
		{
		}

		public UltraGridPrintDocument(System.ComponentModel.IContainer container)
		{
			container.Add(this);
		}

		public UltraGrid Grid { get; set; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			this.nextRow = 0;
			this.settings = new CancelablePrintEventArgs();
			if (this.Grid != null)
				this.Grid.OnInitializePrint(this.settings);
			e.Cancel = this.settings.Cancel;
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if (this.Grid == null || this.Grid.DisplayLayout.Bands.Count == 0)
				return;
			LogicalPageLayoutInfo page = this.settings.DefaultLogicalPageLayoutInfo;
			Rectangle area = e.MarginBounds;
			Font font = Control.DefaultFont;
			int lineHeight = font.Height + 4;
			int y = area.Top;
			if (!string.IsNullOrEmpty(page.PageHeader))
			{
				e.Graphics.DrawString(page.PageHeader, font, Brushes.Black, area.Left, y);
				y += lineHeight * 2;
			}

			UltraGridBand band = this.Grid.DisplayLayout.Bands[0];
			List<UltraGridColumn> columns = new List<UltraGridColumn>();
			int width = 0;
			foreach (UltraGridColumn c in band.Columns)
				if (!c.Hidden && !c.IsChaptered)
				{
					columns.Add(c);
					width += c.Width;
				}
			float scale = page.FitWidthToPages > 0 && width > area.Width ? (float)area.Width / width : 1f;

			float x = area.Left;
			foreach (UltraGridColumn c in columns)
			{
				e.Graphics.DrawString(c.Header.Caption ?? c.Key, font, Brushes.Black, new RectangleF(x, y, c.Width * scale, lineHeight));
				x += c.Width * scale;
			}
			y += lineHeight;

			int bottom = area.Bottom - (string.IsNullOrEmpty(page.PageFooter) ? 0 : lineHeight * 2);
			RowsCollection rows = band.Rows;
			while (this.nextRow < rows.Count && y + lineHeight <= bottom)
			{
				x = area.Left;
				foreach (UltraGridColumn c in columns)
				{
					e.Graphics.DrawString(rows[this.nextRow].Cells[c.Key].Text, font, Brushes.Black, new RectangleF(x, y, c.Width * scale, lineHeight));
					x += c.Width * scale;
				}
				y += lineHeight;
				this.nextRow++;
			}
			if (!string.IsNullOrEmpty(page.PageFooter))
				e.Graphics.DrawString(page.PageFooter, font, Brushes.Black, area.Left, area.Bottom - lineHeight);
			e.HasMorePages = this.nextRow < rows.Count;
		}
	}
}
