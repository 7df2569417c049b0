// Stands in for the absent web grid control: the grid's layout, its bands and the defaults they share.
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// The grid's bands and the settings every band and column falls back on.
	/// </summary>
	public partial class UltraGridLayout
	{
		private readonly UltraWebGrid grid;
		private readonly BandsCollection bands;
		private readonly UltraGridPager pager = new UltraGridPager();
		private readonly FilterOptions filterOptionsDefault = new FilterOptions();
		private readonly AddNewBox addNewBox = new AddNewBox();
		private readonly GroupByBox groupByBox = new GroupByBox();
		private readonly AddNewRow addNewRowDefault = new AddNewRow();
		private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
		private readonly TableItemStyle headerStyleDefault = new TableItemStyle();
		private readonly TableItemStyle rowStyleDefault = new TableItemStyle();
		private readonly TableItemStyle rowAlternateStyleDefault = new TableItemStyle();
		private readonly TableItemStyle footerStyleDefault = new TableItemStyle();
		private readonly TableItemStyle rowSelectorStyleDefault = new TableItemStyle();

		internal UltraGridLayout(UltraWebGrid grid)
		{
			this.grid = grid;
			this.bands = new BandsCollection(grid);
		}

		/// <summary>
		/// True while a document exporter renders a grid.
		/// </summary>
		public static bool IsDocumentExporting { get; set; }

		public UltraWebGrid Grid
		{
			get { return this.grid; }
		}

		public BandsCollection Bands
		{
			get { return this.bands; }
		}

		public UltraGridPager Pager
		{
			get { return this.pager; }
		}

		public LoadOnDemand LoadOnDemand { get; set; } = LoadOnDemand.None;

		/// <summary>
		/// The number of rows bound at a time where rows load on demand.
		/// </summary>
		public int RowsRange { get; set; }

		public ViewType ViewType { get; set; }

		/// <summary>
		/// Short generated style class names unless set to False, when they are the grid's client
		/// id and the element's part.
		/// </summary>
		public DefaultableBoolean OptimizeCSSClassNamesOutput { get; set; }

		public TableItemStyle HeaderStyleDefault
		{
			get { return this.headerStyleDefault; }
		}

		public TableItemStyle RowStyleDefault
		{
			get { return this.rowStyleDefault; }
		}

		/// <summary>
		/// The style of every second row, unless RowAlternateStylingDefault is False.
		/// </summary>
		public TableItemStyle RowAlternateStyleDefault
		{
			get { return this.rowAlternateStyleDefault; }
		}

		public TableItemStyle FooterStyleDefault
		{
			get { return this.footerStyleDefault; }
		}

		public TableItemStyle RowSelectorStyleDefault
		{
			get { return this.rowSelectorStyleDefault; }
		}

		public DefaultableBoolean RowAlternateStylingDefault { get; set; }

		public RowSelectors RowSelectorsDefault { get; set; }

		public ShowMarginInfo ColHeadersVisibleDefault { get; set; }

		public ShowMarginInfo ColFootersVisibleDefault { get; set; }

		public Unit ColWidthDefault { get; set; }

		public Unit RowHeightDefault { get; set; }

		public TableLayout TableLayout { get; set; }

		public BorderCollapse BorderCollapseDefault { get; set; }

		public FilterOptions FilterOptionsDefault
		{
			get { return this.filterOptionsDefault; }
		}

		public AddNewBox AddNewBox
		{
			get { return this.addNewBox; }
		}

		public GroupByBox GroupByBox
		{
			get { return this.groupByBox; }
		}

		public AddNewRow AddNewRowDefault
		{
			get { return this.addNewRowDefault; }
		}

		public ClientSideEvents ClientSideEvents
		{
			get { return this.clientSideEvents; }
		}

		public AllowUpdate AllowUpdateDefault { get; set; }

		public AllowAddNew AllowAddNewDefault { get; set; }

		public AllowDelete AllowDeleteDefault { get; set; }

		public AllowColumnMoving AllowColumnMovingDefault { get; set; }

		public AllowSizing AllowColSizingDefault { get; set; }

		public SelectType SelectTypeCellDefault { get; set; }

		public SelectType SelectTypeRowDefault { get; set; }

		public StationaryMargins StationaryMargins { get; set; }

		public bool StationaryMarginsOutlookGroupBy { get; set; }

		public bool UseFixedHeaders { get; set; }

		public FixedHeaderIndicator FixedHeaderIndicatorDefault { get; set; }

		public string JavaScriptFileName { get; set; }

		public string JavaScriptFileNameCommon { get; set; }
	}
}
