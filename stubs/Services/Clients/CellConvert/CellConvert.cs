// Stands in for the template converter: reads a spreadsheet template's cells into a DataSet (through NPOI).
using System;
using System.Data;
using System.IO;
using System.Text;
using NPOI.SS.UserModel;

namespace Allabex.CellConvert
{
	/// <summary>
	/// Reads a workbook (.xls or .xlsx) into a DataSet: one table per sheet, named as the sheet,
	/// one row per cell (ROW, COL, VALUE, 0-based; formulas give their last value). A file that
	/// can't be read gives null, counted in <see cref="ErrorsCount"/> and told in <see cref="Errors"/>.
	/// </summary>
	public class CellConvert
	{
		private readonly StringBuilder errors = new StringBuilder();

		public int ErrorsCount { get; private set; }

		public string Errors
		{
			get { return errors.ToString(); }
		}

		/// <param name="path">the workbook</param>
		/// <param name="skipEmpty">whether blank cells are left out</param>
		public DataSet ConvertToDataSet(string path, bool skipEmpty)
		{
			IWorkbook book;
			try
			{
				using (FileStream stream = File.OpenRead(path))
					book = WorkbookFactory.Create(stream);
			}
			catch (Exception e)
			{
				ErrorsCount++;
				errors.AppendFormat("{0}: {1}", path, e.Message).AppendLine();
				return null;
			}

			DataFormatter formatter = new DataFormatter();
			IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
			DataSet ds = new DataSet(Path.GetFileNameWithoutExtension(path));
			for (int s = 0; s < book.NumberOfSheets; s++)
			{
				ISheet sheet = book.GetSheetAt(s);
				DataTable table = ds.Tables.Add(sheet.SheetName);
				table.Columns.Add("ROW", typeof(int));
				table.Columns.Add("COL", typeof(int));
				table.Columns.Add("VALUE", typeof(string));
				for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
				{
					IRow row = sheet.GetRow(r);
					if (row == null)
						continue;
					foreach (ICell cell in row.Cells)
					{
						string value = formatter.FormatCellValue(cell, evaluator);
						if (skipEmpty && string.IsNullOrEmpty(value))
							continue;
						table.Rows.Add(cell.RowIndex, cell.ColumnIndex, value);
					}
				}
			}
			return ds;
		}
	}
}
