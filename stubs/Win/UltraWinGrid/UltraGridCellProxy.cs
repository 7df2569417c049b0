// Stands in for the WinForms control suite's cell proxy: edits one cell (by column key) of the row a row edit template edits.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridCellProxy : TextBox
	{
		public string ColumnKey { get; set; }

		internal void ShowCell(UltraGridRow row)
		{
			this.Text = row != null && row.Band.Columns.Exists(this.ColumnKey) ? row.Cells[this.ColumnKey].Text : string.Empty;
		}

		internal void CommitCell(UltraGridRow row)
		{
			if (!row.Band.Columns.Exists(this.ColumnKey))
				return;
			UltraGridCell cell = row.Cells[this.ColumnKey];
			Type type = cell.Column.DataType;
			try
			{
				cell.Value = type == typeof(string) || !cell.Column.IsBound ? (object)this.Text : Convert.ChangeType(this.Text, type);
			}
			catch (FormatException)
			{
				// a value the column can't take leaves the cell as it was
			}
		}
	}
}
