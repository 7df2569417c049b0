using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Writes the rows the grid hands over into the worksheet, from the start row and column down:
	/// each rows collection begins with its band's header row and ends with its summary row (where
	/// the band shows footers); child rows stand one column further right per level. Every row and
	/// cell goes through the exporter's events, in the order of the exporter's event array.
	/// </summary>
	internal class ExcelExporterImpl
	{
		private const int BeginExportEvent = 0;
		private const int InitializeRowEvent = 1;
		private const int InitializeColumnEvent = 2;
		private const int RowExportingEvent = 3;
		private const int RowExportedEvent = 4;
		private const int SummaryRowExportingEvent = 5;
		private const int SummaryRowExportedEvent = 6;
		private const int HeaderRowExportingEvent = 7;
		private const int HeaderRowExportedEvent = 8;
		private const int CellExportingEvent = 9;
		private const int CellExportedEvent = 10;
		private const int HeaderCellExportingEvent = 11;
		private const int HeaderCellExportedEvent = 12;
		private const int SummaryCellExportingEvent = 13;
		private const int SummaryCellExportedEvent = 14;
		private const int EndExportEvent = 15;

		private readonly UltraGridExporterHelper helper;
		private readonly IResolveStyles styles;
		private readonly FireExportEvent[] events;
		private readonly int startRow;
		private readonly int startColumn;
		private readonly Stack<RowsCollection> open = new Stack<RowsCollection>();
		private readonly Dictionary<UltraGridColumn, string> formats = new Dictionary<UltraGridColumn, string>();
		private int currentRow;

		public ExcelExporterImpl(UltraGridExporterHelper helper, IResolveStyles styles, FireExportEvent[] events, int startRow, int startColumn)
		{
			this.helper = helper;
			this.styles = styles;
			this.events = events;
			this.startRow = startRow;
			this.startColumn = startColumn;
		}

		private Worksheet Worksheet
		{
			get { return this.helper.Worksheet; }
		}

		private bool Fire(int index, EventArgs e)
		{
			return this.events[index](e);
		}

		public void BeginExport(UltraGridLayout layout, RowsCollection rows)
		{
			this.currentRow = this.startRow;
			this.open.Clear();
			this.Fire(BeginExportEvent, new BeginExportEventArgs(layout, rows, this.Worksheet, this.currentRow, this.startColumn));
			foreach (UltraGridBand band in layout.Bands)
			{
				int column = this.startColumn;
				foreach (UltraGridColumn gridColumn in band.Columns)
				{
					if (!gridColumn.Visible)
						continue;
					InitializeColumnEventArgs e = new InitializeColumnEventArgs(gridColumn, this.Worksheet, this.currentRow, column++);
					this.Fire(InitializeColumnEvent, e);
					this.formats[gridColumn] = e.FormatString;
				}
			}
		}

		public void ProcessGridRow(UltraGridRow row, ProcessRowParams processRowParams)
		{
			ExcelExportInitializeRowEventArgs initialize = new ExcelExportInitializeRowEventArgs(row, this.Worksheet, this.currentRow, this.startColumn);
			this.Fire(InitializeRowEvent, initialize);
			processRowParams.SkipDescendants = initialize.SkipDescendants;
			processRowParams.SkipSiblings = initialize.SkipSiblings;
			processRowParams.TerminateExport = initialize.TerminateExport;
			if (initialize.TerminateExport || initialize.SkipRow)
				return;

			this.Enter(row.ParentCollection);
			int first = this.startColumn + Depth(row.ParentCollection);
			if (!this.Fire(RowExportingEvent, new RowExportingEventArgs(row, this.Worksheet, this.currentRow, first)))
				return;
			int column = first;
			foreach (UltraGridColumn gridColumn in row.Band.Columns)
			{
				if (!gridColumn.Visible)
					continue;
				UltraGridCell cell = row.Cells[gridColumn.Index];
				CellExportingEventArgs e = new CellExportingEventArgs(cell, this.Worksheet, this.currentRow, column, cell.Value);
				if (this.Fire(CellExportingEvent, e))
				{
					this.Write(column, e.Value, this.styles.ResolveCellStyle(cell), gridColumn);
					this.Fire(CellExportedEvent, new CellExportedEventArgs(cell, this.Worksheet, this.currentRow, column));
				}
				column++;
			}
			this.Fire(RowExportedEvent, new RowExportedEventArgs(row, this.Worksheet, this.currentRow, first));
			this.currentRow++;
		}

		public void EndExport(bool cancelled)
		{
			if (!cancelled)
			{
				while (this.open.Count > 0)
					this.Summary(this.open.Pop());
			}
			this.Fire(EndExportEvent, new EndExportEventArgs(this.Worksheet, this.currentRow, this.startColumn, cancelled));
		}

		/// <summary>
		/// Closes, with their summary rows, the rows collections the row's does not lie in, and
		/// opens the row's with its header row.
		/// </summary>
		private void Enter(RowsCollection rows)
		{
			while (this.open.Count > 0 && this.open.Peek() != rows && !IsAncestor(this.open.Peek(), rows))
				this.Summary(this.open.Pop());
			if (this.open.Count == 0 || this.open.Peek() != rows)
			{
				this.open.Push(rows);
				this.Header(rows);
			}
		}

		private static bool IsAncestor(RowsCollection ancestor, RowsCollection rows)
		{
			for (UltraGridRow parent = rows.ParentRow; parent != null; parent = parent.ParentRow)
			{
				if (parent.ParentCollection == ancestor)
					return true;
			}
			return false;
		}

		private static int Depth(RowsCollection rows)
		{
			int depth = 0;
			for (UltraGridRow parent = rows.ParentRow; parent != null; parent = parent.ParentRow)
				depth++;
			return depth;
		}

		private static UltraGridBand BandOf(RowsCollection rows)
		{
			return rows.Count > 0 ? rows[0].Band : rows.Band;
		}

		private void Header(RowsCollection rows)
		{
			UltraGridBand band = BandOf(rows);
			int first = this.startColumn + Depth(rows);
			if (band.ColHeadersVisibleResolved == ShowMarginInfo.No)
				return;
			if (!this.Fire(HeaderRowExportingEvent, new HeaderRowExportingEventArgs(band, this.Worksheet, this.currentRow, first)))
				return;
			int column = first;
			foreach (UltraGridColumn gridColumn in band.Columns)
			{
				if (!gridColumn.Visible)
					continue;
				if (gridColumn.Width.Type == UnitType.Pixel)
				{
					WorksheetColumn worksheetColumn = this.Worksheet.GetColumn(column);
					worksheetColumn.Width = Math.Max(worksheetColumn.Width, (int)(gridColumn.WidthResolved.Value * 256 / 7));
				}
				HeaderCellExportingEventArgs e = new HeaderCellExportingEventArgs(gridColumn, this.Worksheet, this.currentRow, column, gridColumn.HeaderText);
				if (this.Fire(HeaderCellExportingEvent, e))
				{
					this.Write(column, e.Value, this.styles.ResolveHeaderStyle(gridColumn), null);
					this.Fire(HeaderCellExportedEvent, new HeaderCellExportedEventArgs(gridColumn, this.Worksheet, this.currentRow, column));
				}
				column++;
			}
			this.Fire(HeaderRowExportedEvent, new HeaderRowExportedEventArgs(band, this.Worksheet, this.currentRow, first));
			this.currentRow++;
		}

		private void Summary(RowsCollection rows)
		{
			UltraGridBand band = BandOf(rows);
			int first = this.startColumn + Depth(rows);
			if (band.ColFootersVisibleResolved != ShowMarginInfo.Yes)
				return;
			if (!this.Fire(SummaryRowExportingEvent, new SummaryRowExportingEventArgs(band, this.Worksheet, this.currentRow, first)))
				return;
			int column = first;
			foreach (UltraGridColumn gridColumn in band.Columns)
			{
				if (!gridColumn.Visible)
					continue;
				SummaryCellExportingEventArgs e = new SummaryCellExportingEventArgs(gridColumn, this.Worksheet, this.currentRow, column, gridColumn.Footer.Caption);
				if (this.Fire(SummaryCellExportingEvent, e))
				{
					this.Write(column, e.Value, this.styles.ResolveFooterStyle(gridColumn), null);
					this.Fire(SummaryCellExportedEvent, new SummaryCellExportedEventArgs(gridColumn, this.Worksheet, this.currentRow, column));
				}
				column++;
			}
			this.Fire(SummaryRowExportedEvent, new SummaryRowExportedEventArgs(band, this.Worksheet, this.currentRow, first));
			this.currentRow++;
		}

		/// <summary>
		/// Writes a value into the current row with the style's font, colours and alignment and the
		/// column's number format.
		/// </summary>
		private void Write(int column, object value, TableItemStyle style, UltraGridColumn gridColumn)
		{
			WorksheetCell cell = this.Worksheet.GetRow(this.currentRow).GetCell(column);
			cell.Value = this.helper.Coerce(value);
			CellFormat format = cell.CellFormat;
			string formatString;
			if (gridColumn != null && this.formats.TryGetValue(gridColumn, out formatString))
				format.FormatString = formatString;
			format.Bold = style.Font.Bold;
			format.Italic = style.Font.Italic;
			format.FontColor = style.ForeColor;
			format.FillColor = style.BackColor;
			format.Alignment = style.HorizontalAlign == HorizontalAlign.Left ? HorizontalCellAlignment.Left
				: style.HorizontalAlign == HorizontalAlign.Center ? HorizontalCellAlignment.Center
				: style.HorizontalAlign == HorizontalAlign.Right ? HorizontalCellAlignment.Right : HorizontalCellAlignment.Default;
		}
	}
}
