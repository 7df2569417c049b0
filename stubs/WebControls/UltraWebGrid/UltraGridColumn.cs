// Stands in for the absent web grid control: a column of a band.
using System;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A column: the field it shows (its Key), its header and footer, width, format and styles.
	/// </summary>
	public partial class UltraGridColumn
	{
		private readonly ColumnHeader header = new ColumnHeader();
		private readonly ColumnFooter footer = new ColumnFooter();
		private readonly TableItemStyle cellStyle = new TableItemStyle();
		private readonly TableItemStyle headerStyle = new TableItemStyle();
		private readonly TableItemStyle footerStyle = new TableItemStyle();
		private readonly ValueList valueList = new ValueList();

		public UltraGridColumn()
		{
		}

		/// <summary>
		/// A column showing the field named by the key, headed by the caption.
		/// </summary>
		public UltraGridColumn(string key, string caption)
		{
			this.Key = key;
			this.header.Caption = caption;
		}

		public string Key { get; set; }

		public int Index { get; internal set; }

		public UltraGridBand Band { get; internal set; }

		public ColumnHeader Header
		{
			get { return this.header; }
		}

		public ColumnFooter Footer
		{
			get { return this.footer; }
		}

		/// <summary>
		/// Whether the column shows a field of the data source.
		/// </summary>
		public bool IsBound { get; set; }

		public Type DataType { get; set; }

		/// <summary>
		/// A .NET format string the cells' values are written with.
		/// </summary>
		public string Format { get; set; }

		public bool Hidden { get; set; }

		public bool Visible
		{
			get { return !this.Hidden; }
			set { this.Hidden = !value; }
		}

		public Unit Width { get; set; }

		/// <summary>
		/// The width, else the layout's default column width, else 100 pixels.
		/// </summary>
		public Unit WidthResolved
		{
			get
			{
				if (!this.Width.IsEmpty)
					return this.Width;
				if (this.Band != null && this.Band.Grid != null && !this.Band.Grid.DisplayLayout.ColWidthDefault.IsEmpty)
					return this.Band.Grid.DisplayLayout.ColWidthDefault;
				return Unit.Pixel(100);
			}
		}

		public bool IsGroupByColumn { get; set; }

		public TableItemStyle CellStyle
		{
			get { return this.cellStyle; }
		}

		public TableItemStyle HeaderStyle
		{
			get { return this.headerStyle; }
		}

		public TableItemStyle FooterStyle
		{
			get { return this.footerStyle; }
		}

		public ValueList ValueList
		{
			get { return this.valueList; }
		}

		public CellButtonDisplay CellButtonDisplay { get; set; }

		public ColumnType Type { get; set; }

		/// <summary>
		/// The header caption, else the key.
		/// </summary>
		public string HeaderText
		{
			get { return !string.IsNullOrEmpty(this.header.Caption) ? this.header.Caption : this.Key ?? string.Empty; }
		}
	}
}
