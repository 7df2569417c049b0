using System;
using System.Globalization;
using Infragistics.Documents.Excel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// What the grid exports to: passes the grid's rows on to the Excel exporter, and holds the
	/// worksheet, where the export starts and how values are written.
	/// </summary>
	internal class UltraGridExporterHelper : IUltraGridExporter
	{
		private readonly UltraWebGridExcelExporter exporter;
		private readonly Worksheet worksheet;
		private readonly int startRow;
		private readonly int startColumn;
		private readonly TypeCoercionMode coercion;

		public UltraGridExporterHelper(UltraWebGridExcelExporter exporter, Worksheet worksheet, int startRow, int startColumn, TypeCoercionMode coercion)
		{
			this.exporter = exporter;
			this.worksheet = worksheet;
			this.startRow = startRow;
			this.startColumn = startColumn;
			this.coercion = coercion;
		}

		public Worksheet Worksheet
		{
			get { return this.worksheet; }
		}

		void IUltraGridExporter.BeginExport(UltraGridLayout layout, RowsCollection rows)
		{
			this.exporter.BeginExportInternal(this, layout, rows);
		}

		void IUltraGridExporter.ProcessRow(UltraGridRow row, ProcessRowParams processRowParams)
		{
			this.exporter.ProcessGridRowInternal(this, row, processRowParams);
		}

		void IUltraGridExporter.EndExport(bool cancelled)
		{
			this.exporter.EndExportInternal(this, cancelled);
		}

		/// <summary>
		/// The value as written to a cell: none for a database null; with ConvertText, text that
		/// reads as a number or a date (in the current culture) as that number or date.
		/// </summary>
		public object Coerce(object value)
		{
			if (value is DBNull)
				return null;
			string text = value as string;
			if (this.coercion == TypeCoercionMode.ConvertText && text != null)
			{
				double number;
				if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
					return number;
				DateTime date;
				if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
					return date;
			}
			return value;
		}
	}
}
