// Stands in for the absent web grid control: a cell of a row.
using System;
using System.Globalization;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A row's value in one column.
	/// </summary>
	public class UltraGridCell
	{
		private readonly UltraGridRow row;
		private readonly int index;
		private TableItemStyle style;

		internal UltraGridCell(UltraGridRow row, int index)
		{
			this.row = row;
			this.index = index;
		}

		public UltraGridRow Row
		{
			get { return this.row; }
		}

		/// <summary>
		/// The band's column at the cell's place; null where the band has fewer columns.
		/// </summary>
		public UltraGridColumn Column
		{
			get
			{
				UltraGridBand band = this.row.Band;
				return band != null && this.index < band.Columns.Count ? band.Columns[this.index] : null;
			}
		}

		public object Value { get; set; }

		/// <summary>
		/// The text shown; setting it sets the value.
		/// </summary>
		public string Text
		{
			get { return this.GetText(); }
			set { this.Value = value; }
		}

		/// <summary>
		/// The cell's own style, over its column's.
		/// </summary>
		public TableItemStyle Style
		{
			get { return this.style ?? (this.style = new TableItemStyle()); }
		}

		internal bool HasStyle
		{
			get { return this.style != null && !this.style.IsEmpty; }
		}

		/// <summary>
		/// The value as shown: empty for none, the drop-down entry's text where the column lists
		/// the value, else written with the column's format.
		/// </summary>
		public string GetText()
		{
			if (this.Value == null || this.Value is DBNull)
				return string.Empty;
			UltraGridColumn column = this.Column;
			if (column != null)
			{
				string text = column.ValueList.FindText(this.Value);
				if (text != null)
					return text;
				if (!string.IsNullOrEmpty(column.Format) && this.Value is IFormattable)
					return ((IFormattable)this.Value).ToString(column.Format, CultureInfo.CurrentCulture);
			}
			return Convert.ToString(this.Value, CultureInfo.CurrentCulture);
		}
	}
}
