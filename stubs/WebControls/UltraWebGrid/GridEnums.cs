// Stands in for the absent web grid control: the settings its layout, bands and columns take.
namespace Infragistics.WebUI.UltraWebGrid
{
	public enum AllowAddNew { NotSet, Yes, No }

	public enum AllowColumnMoving { NotSet, None, OnClient, OnServer }

	public enum AllowDelete { NotSet, Yes, No }

	public enum AllowSizing { NotSet, Fixed, Free }

	public enum AllowUpdate { NotSet, Yes, No, RowTemplateOnly, CheckBoxOnly, Inherit }

	public enum AddNewRowVisible { NotSet, Yes, No }

	public enum BorderCollapse { NotSet, Collapse, Separate }

	public enum BrowserLevel { Auto, UpLevel, Downlevel, Xml, XmlHttp }

	public enum CellButtonDisplay { OnMouseEnter, Always }

	public enum ColumnType { NotSet, CheckBox, DropDownList, Button, HyperLink }

	public enum FilterUIType { Default, HeaderIcons, FilterRow }

	public enum FixedHeaderIndicator { Default, None, Button, NotSet, Yes, No }

	/// <summary>
	/// Whether child bands stand indented under their parent rows.
	/// </summary>
	public enum IndentationType { NotSet, Indented, None }

	/// <summary>
	/// How rows are brought from the data source: None binds every row; the others bind the first
	/// RowsRange rows and leave the rest for later requests.
	/// </summary>
	public enum LoadOnDemand { NotSet, None, Automatic, Manual, Xml, XmlHttp }

	public enum PagerStyleMode { Default, Numeric, PrevNext, Google, Advanced, Custom }

	public enum RowFiltering { NotSet, Default, No, Yes, OnClient, OnServer }

	public enum RowSelectors { NotSet, Yes, No }

	public enum SelectType { NotSet, None, Single, Extended, ExtendedAutoDrag }

	public enum ShowMarginInfo { NotSet, Yes, No }

	public enum StationaryMargins { None, Header, Footer, HeaderAndFooter, Outlook }

	public enum TableLayout { Auto, Fixed }

	/// <summary>
	/// How bands are shown: Flat shows the first band's rows only.
	/// </summary>
	public enum ViewType { Default, Flat, Hierarchical, OutlookGroupBy, ExplorerBar }
}
