// Stands in for the absent web grid control: a band, the columns of one level of rows.
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// The columns and styles of the rows of one table. Settings left unset fall back on the
	/// layout's defaults.
	/// </summary>
	public partial class UltraGridBand
	{
		private readonly ColumnsCollection columns;
		private readonly TableItemStyle headerStyle = new TableItemStyle();
		private readonly TableItemStyle rowStyle = new TableItemStyle();
		private readonly TableItemStyle footerStyle = new TableItemStyle();
		private readonly TableItemStyle rowSelectorStyle = new TableItemStyle();

		public UltraGridBand()
		{
			this.columns = new ColumnsCollection(this);
		}

		public UltraWebGrid Grid { get; internal set; }

		public int Index { get; internal set; }

		/// <summary>
		/// The name of the table the band was bound to.
		/// </summary>
		public string BaseTableName { get; set; }

		public ColumnsCollection Columns
		{
			get { return this.columns; }
		}

		/// <summary>
		/// The columns the rows are grouped by.
		/// </summary>
		public List<UltraGridColumn> SortedColumns
		{
			get
			{
				List<UltraGridColumn> sorted = new List<UltraGridColumn>();
				foreach (UltraGridColumn column in this.columns)
				{
					if (column.IsGroupByColumn)
						sorted.Add(column);
				}
				return sorted;
			}
		}

		public IndentationType IndentationType { get; set; }

		public IndentationType IndentationTypeResolved
		{
			get { return this.IndentationType == IndentationType.NotSet ? IndentationType.Indented : this.IndentationType; }
		}

		/// <summary>
		/// The indentation of the band's rows under their parent rows, in pixels; 0 for the default.
		/// </summary>
		public int Indentation { get; set; }

		public int IndentationResolved
		{
			get { return this.Indentation > 0 ? this.Indentation : 22; }
		}

		public RowSelectors RowSelectors { get; set; }

		public RowSelectors RowSelectorsResolved
		{
			get
			{
				if (this.RowSelectors != RowSelectors.NotSet)
					return this.RowSelectors;
				if (this.Grid != null && this.Grid.DisplayLayout.RowSelectorsDefault != RowSelectors.NotSet)
					return this.Grid.DisplayLayout.RowSelectorsDefault;
				return RowSelectors.Yes;
			}
		}

		public ShowMarginInfo ColHeadersVisible { get; set; }

		public ShowMarginInfo ColHeadersVisibleResolved
		{
			get { return this.Resolve(this.ColHeadersVisible, this.Grid == null ? ShowMarginInfo.NotSet : this.Grid.DisplayLayout.ColHeadersVisibleDefault, ShowMarginInfo.Yes); }
		}

		public ShowMarginInfo ColFootersVisible { get; set; }

		public ShowMarginInfo ColFootersVisibleResolved
		{
			get { return this.Resolve(this.ColFootersVisible, this.Grid == null ? ShowMarginInfo.NotSet : this.Grid.DisplayLayout.ColFootersVisibleDefault, ShowMarginInfo.No); }
		}

		private ShowMarginInfo Resolve(ShowMarginInfo own, ShowMarginInfo layout, ShowMarginInfo fallback)
		{
			return own != ShowMarginInfo.NotSet ? own : layout != ShowMarginInfo.NotSet ? layout : fallback;
		}

		public TableItemStyle HeaderStyle
		{
			get { return this.headerStyle; }
		}

		public TableItemStyle RowStyle
		{
			get { return this.rowStyle; }
		}

		public TableItemStyle FooterStyle
		{
			get { return this.footerStyle; }
		}

		public TableItemStyle RowSelectorStyle
		{
			get { return this.rowSelectorStyle; }
		}
	}
}
