using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Web.UI.WebControls;
using Infragistics.Documents.Reports.Report;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Table;
using Infragistics.Documents.Reports.Report.Text;
using Infragistics.WebUI.Shared;
using Css = Infragistics.Web.AppStyling.CSS;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	/// <summary>
	/// Writes a grid into a report section: a table for each run of rows of one band, with the
	/// band's header and footer rows; child rows follow their parent row in tables of their own,
	/// indented. Each row and cell goes through the exporter's events, whose handlers may change
	/// what is written or cancel it. Cells take the CSS the grid's elements are styled with.
	/// </summary>
	internal class ReportRenderer
	{
		private const float DefaultRowSelectorWidth = 22f;
		private const float DefaultRowHeight = 20f;

		private readonly UltraWebGridDocumentExporter exporter;
		private readonly UltraWebGrid grid;
		private readonly ISection section;
		private readonly StyleSheet styleSheet;
		private Css.CssStyleObject gridStyle;
		private readonly Dictionary<ITableCell, Css.CssStyleObject> cellStyles = new Dictionary<ITableCell, Css.CssStyleObject>();
		private bool terminated;

		public ReportRenderer(UltraWebGridDocumentExporter exporter, UltraWebGrid grid, ISection section, StyleSheet styleSheet)
		{
			this.exporter = exporter;
			this.grid = grid;
			this.section = section;
			this.styleSheet = styleSheet;
		}

		/// <summary>
		/// Writes the grid's rows into the section.
		/// </summary>
		public void Render()
		{
			this.section.Parent.FontDirectory = this.styleSheet.GraphicsCache.FontDirectory;
			this.section.Parent.FontsEmbedded = this.styleSheet.GraphicsCache.FontsEmbedded;

			// The grid's own style is what its cells inherit: fonts and colours, not its box.
			this.gridStyle = new Css.CssStyleObject();
			this.gridStyle.LoadCss(this.grid.CssText(this.grid.ControlStyle));
			if (!string.IsNullOrEmpty(this.grid.CssClass))
			{
				Css.CssStyleObject classes = this.ClassStyle(this.grid.CssClass, null);
				this.gridStyle.MergeWith(classes, false);
			}

			this.terminated = false;
			this.RenderRows(this.grid.Rows, 0);
		}

		private void RenderRows(RowsCollection rows, float indent)
		{
			ITable table = null;
			UltraGridBand band = null;
			int count = 0;
			foreach (UltraGridRow row in rows)
			{
				if (row.Hidden)
					continue;
				DocumentExportInitializeRowEventArgs initialize = new DocumentExportInitializeRowEventArgs(row);
				this.exporter.OnInitializeRow(initialize);
				if (initialize.TerminateExport)
				{
					this.terminated = true;
					return;
				}
				if (!initialize.SkipRow)
				{
					if (row.Band != band)
					{
						if (band != null)
							this.RenderFooter(ref table, indent, rows, band);
						band = row.Band;
						table = this.NewTable(indent);
						this.RenderHeader(table, rows, band);
						count = 0;
					}
					else if (table == null)
						table = this.NewTable(indent);
					this.RenderRow(table, row, count++ % 2 == 1);
				}
				if (!initialize.SkipDescendants && row.HasChildRows)
				{
					UltraGridBand child = row.Rows[0].Band;
					float childIndent = child != null && child.IndentationTypeResolved != IndentationType.None
						? Infragistics.Documents.Reports.Utils.Converter.PixelsToPoints(child.IndentationResolved) : 0;
					this.RenderRows(row.Rows, indent + childIndent);
					// Rows after the children continue the band in a table after them.
					table = null;
					if (this.terminated)
						return;
				}
				if (initialize.SkipSiblings)
					break;
			}
			if (band != null)
				this.RenderFooter(ref table, indent, rows, band);
		}

		private ITable NewTable(float indent)
		{
			ITable table = this.section.AddTable();
			table.Indent = indent;
			return table;
		}

		private ITableRow NewRow(ITable table)
		{
			ITableRow row = table.AddRow();
			if (this.exporter.AutoSizeRows != DefaultableBoolean.True)
			{
				Unit height = this.grid.DisplayLayout.RowHeightDefault;
				row.Height = Infragistics.Documents.Reports.Utils.Converter.PixelsToPoints(height.Type == UnitType.Pixel && height.Value > 0 ? (float)height.Value : DefaultRowHeight);
			}
			return row;
		}

		private void RenderHeader(ITable table, RowsCollection rows, UltraGridBand band)
		{
			if (band.ColHeadersVisibleResolved == ShowMarginInfo.No)
				return;
			if (!this.exporter.OnHeaderRowExporting(new MarginRowExportingEventArgs(rows, table)))
				return;
			ITableRow reportRow = this.NewRow(table);
			this.AddRowSelector(reportRow, band);
			foreach (UltraGridColumn column in band.Columns)
			{
				if (!column.Visible)
					continue;
				ITableCell reportCell = this.AddCell(reportRow, column, this.grid.HeaderClasses(column), null);
				MarginCellExportingEventArgs e = new MarginCellExportingEventArgs(column, reportCell, column.HeaderText);
				if (!this.exporter.OnHeaderCellExporting(e))
					continue;
				this.Write(reportCell, Format(null, e.ExportValue));
				this.exporter.OnHeaderCellExported(new MarginCellExportedEventArgs(column, reportCell));
			}
			this.exporter.OnHeaderRowExported(new MarginRowExportedEventArgs(rows, table, reportRow));
		}

		private void RenderFooter(ref ITable table, float indent, RowsCollection rows, UltraGridBand band)
		{
			if (band.ColFootersVisibleResolved != ShowMarginInfo.Yes)
				return;
			if (table == null)
				table = this.NewTable(indent);
			if (!this.exporter.OnFooterRowExporting(new MarginRowExportingEventArgs(rows, table)))
				return;
			ITableRow reportRow = this.NewRow(table);
			this.AddRowSelector(reportRow, band);
			foreach (UltraGridColumn column in band.Columns)
			{
				if (!column.Visible)
					continue;
				ITableCell reportCell = this.AddCell(reportRow, column, this.grid.FooterClasses(column), null);
				MarginCellExportingEventArgs e = new MarginCellExportingEventArgs(column, reportCell, column.Footer.Caption);
				if (!this.exporter.OnFooterCellExporting(e))
					continue;
				this.Write(reportCell, Format(null, e.ExportValue));
				this.exporter.OnFooterCellExported(new MarginCellExportedEventArgs(column, reportCell));
			}
			this.exporter.OnFooterRowExported(new MarginRowExportedEventArgs(rows, table, reportRow));
		}

		private void RenderRow(ITable table, UltraGridRow row, bool alternate)
		{
			if (!this.exporter.OnRowExporting(new RowExportingEventArgs(row, table)))
				return;
			ITableRow reportRow = this.NewRow(table);
			this.AddRowSelector(reportRow, row.Band);
			foreach (UltraGridColumn column in row.Band.Columns)
			{
				if (!column.Visible)
					continue;
				UltraGridCell cell = row.Cells[column.Index];
				ITableCell reportCell = this.AddCell(reportRow, column, this.grid.CellClasses(cell, column, alternate), cell.HasStyle ? this.grid.CssText(cell.Style) : null);
				CellExportingEventArgs e = new CellExportingEventArgs(cell, reportCell, cell.Value);
				if (!this.exporter.OnCellExporting(e))
					continue;
				this.Write(reportCell, e.HasExportValueChanged ? Format(column, e.ExportValue) : cell.GetText());
				this.exporter.OnCellExported(new CellExportedEventArgs(cell, reportCell));
			}
			this.exporter.OnRowExported(new RowExportedEventArgs(row, reportRow, table));
		}

		private void AddRowSelector(ITableRow reportRow, UltraGridBand band)
		{
			if (band.RowSelectorsResolved == RowSelectors.No)
				return;
			ITableCell cell = reportRow.AddCell();
			Unit width = band.RowSelectorStyle.Width;
			if (width.IsEmpty || width.Type != UnitType.Pixel)
				width = this.grid.DisplayLayout.RowSelectorStyleDefault.Width;
			cell.Width = Infragistics.Documents.Reports.Utils.Converter.PixelsToPoints(!width.IsEmpty && width.Type == UnitType.Pixel ? (float)width.Value : DefaultRowSelectorWidth);
			this.Apply(this.ClassStyle(this.grid.RowSelectorClasses(band), null), cell, null);
		}

		/// <summary>
		/// A cell as wide as its column (pixel widths; other widths share what is left), styled by
		/// the classes and the inline style.
		/// </summary>
		private ITableCell AddCell(ITableRow reportRow, UltraGridColumn column, string classes, string inlineStyle)
		{
			ITableCell cell = reportRow.AddCell();
			if (column.Width.Type == UnitType.Pixel)
				cell.Width = Infragistics.Documents.Reports.Utils.Converter.PixelsToPoints((float)column.WidthResolved.Value);
			this.cellStyles[cell] = this.ClassStyle(classes, inlineStyle);
			return cell;
		}

		/// <summary>
		/// The style the classes give, over what the grid's own style passes on: the linked sheets'
		/// classes first, then the grid's, then the inline style's.
		/// </summary>
		private Css.CssStyleObject ClassStyle(string classes, string inlineStyle)
		{
			Css.CssStyleObject style = new Css.CssStyleObject();
			if (this.gridStyle != null)
				style.MergeWith(this.gridStyle, false);
			List<string> selector = new List<string>(classes.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
			this.styleSheet.LinkedClasses.ApplyStyles(style, selector, true);
			this.styleSheet.PageClasses.ApplyStyles(style, selector, true);
			string inlineClass = this.styleSheet.InlineClasses.AddStyle(inlineStyle);
			if (inlineClass != null)
				this.styleSheet.InlineClasses.ApplyStyles(style, new List<string> { inlineClass }, true);
			return style;
		}

		private void Write(ITableCell cell, string text)
		{
			this.Apply(this.cellStyles[cell], cell, text);
		}

		/// <summary>
		/// Gives the report cell the style's fill, border and alignment, and the text its font and
		/// colour.
		/// </summary>
		private void Apply(Css.CssStyleObject style, ITableCell cell, string text)
		{
			if (!style.Background.Color.IsEmpty)
				cell.Background = style.Background.Color;
			cell.BorderColor = style.Border.Style == Css.BorderStyle.None || style.Border.Style == Css.BorderStyle.Hidden ? Color.Empty
				: !style.Border.Color.IsEmpty ? style.Border.Color : Color.Silver;
			if (style.TextAlign == Css.TextAlign.Center)
				cell.Alignment = Alignment.Center;
			else if (style.TextAlign == Css.TextAlign.Right)
				cell.Alignment = Alignment.Right;
			if (text == null)
				return;

			IText reportText = cell.AddText();
			TextStyle textStyle = reportText.Style;
			if (style.Font.Family.Count > 0)
				textStyle.FontName = ((string)style.Font.Family[0]).Trim().Trim('"', '\'');
			if (!style.Font.SizeUnit.IsEmpty)
			{
				Unit size = style.Font.SizeUnit;
				textStyle.FontSize = size.Type == UnitType.Point ? (float)size.Value
					: size.Type == UnitType.Pixel ? (float)size.Value * 0.75f
					: size.Type == UnitType.Em ? (float)size.Value * 10f : textStyle.FontSize;
			}
			else if (style.Font.SizeEnum != Css.FontSize.NotSet)
				textStyle.FontSize = FontSize(style.Font.SizeEnum);
			textStyle.Bold = style.Font.WeightEnum == Css.FontWeight.Bold || style.Font.WeightEnum == Css.FontWeight.Bolder || style.Font.WeightInt >= 600;
			textStyle.Italic = style.Font.Style == Css.FontStyle.Italic || style.Font.Style == Css.FontStyle.Oblique;
			if (!style.Color.IsEmpty)
				textStyle.Color = style.Color;
			reportText.AddContent(text);
		}

		private static float FontSize(Css.FontSize size)
		{
			switch (size)
			{
				case Css.FontSize.XX_Small: return 6f;
				case Css.FontSize.X_Small: return 7.5f;
				case Css.FontSize.Small:
				case Css.FontSize.Smaller: return 9f;
				case Css.FontSize.Large:
				case Css.FontSize.Larger: return 13.5f;
				case Css.FontSize.X_Large: return 18f;
				case Css.FontSize.XX_Large: return 24f;
				default: return 10f;
			}
		}

		/// <summary>
		/// A value as text: empty for none, with the column's format where it has one.
		/// </summary>
		private static string Format(UltraGridColumn column, object value)
		{
			if (value == null || value is DBNull)
				return string.Empty;
			if (column != null && !string.IsNullOrEmpty(column.Format) && value is IFormattable)
				return ((IFormattable)value).ToString(column.Format, CultureInfo.CurrentCulture);
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}
	}
}
