// Stands in for the absent web grid control: binds tables and renders them as a plain HTML table (with app styling, the style set's grid sheet and role classes).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.WebUI.Shared;
using Style = System.Web.UI.WebControls.Style;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A grid of bands, rows and cells. DataBind makes a band per table of a DataSet (or the one
	/// table of a DataTable or DataView), the top rows from the first table's rows and child rows
	/// through the DataSet's relations. It renders as an HTML table, child bands as tables nested
	/// under their parent rows, its styles as CSS classes.
	/// </summary>
	[ToolboxData("<{0}:UltraWebGrid runat=server></{0}:UltraWebGrid>")]
	[ParseChildren(true), PersistChildren(false)]
	[Designer("Infragistics.WebUI.UltraWebGrid.Design.UltraGridDesigner, WebUI.Design")]
	public partial class UltraWebGrid : WebControl, INamingContainer, IProvideAppStyling, IResolveStyles
	{
		private readonly UltraGridLayout layout;
		private readonly RowsCollection rows;
		private readonly AppStyleSettings appStyle = new AppStyleSettings(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebGrid);

		public UltraWebGrid() : base(HtmlTextWriterTag.Table)
		{
			this.layout = new UltraGridLayout(this);
			this.rows = new RowsCollection(this, null);
		}

		public UltraWebGrid(string id) : this()
		{
			this.ID = id;
		}

		#region Properties

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UltraGridLayout DisplayLayout
		{
			get { return this.layout; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BandsCollection Bands
		{
			get { return this.layout.Bands; }
		}

		/// <summary>
		/// The columns of the first band.
		/// </summary>
		[Browsable(false)]
		public ColumnsCollection Columns
		{
			get { return this.layout.Bands.Ensure(0).Columns; }
		}

		/// <summary>
		/// The top rows.
		/// </summary>
		[Browsable(false)]
		public RowsCollection Rows
		{
			get { return this.rows; }
		}

		/// <summary>
		/// A DataSet, DataTable or DataView.
		/// </summary>
		[Browsable(false)]
		public object DataSource { get; set; }

		public BrowserLevel Browser { get; set; }

		public DefaultableBoolean EnableAppStyling { get; set; }

		public string StyleSetName
		{
			get { return this.appStyle.StyleSetName; }
			set { this.appStyle.StyleSetName = value; }
		}

		public string StyleSetPath
		{
			get { return this.appStyle.StyleSetPath; }
			set { this.appStyle.StyleSetPath = value; }
		}

		public string ImageDirectory
		{
			get { return this.appStyle.ImageDirectory; }
			set { this.appStyle.ImageDirectory = value; }
		}

		string IProvideAppStyling.StyleSheetFileName
		{
			get { return this.appStyle.StyleSheetFileName; }
			set { this.appStyle.StyleSheetFileName = value; }
		}

		string IProvideAppStyling.StylePrefix
		{
			get { return this.appStyle.StylePrefix; }
			set { this.appStyle.StylePrefix = value; }
		}

		ParsedStyleCollection IProvideAppStyling.ParsedStyles
		{
			get { return this.appStyle.ParsedStyles; }
			set { this.appStyle.ParsedStyles = value; }
		}

		void IProvideAppStyling.DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName;
			this.StyleSetPath = styleSetPath;
		}

		string IProvideAppStyling.ResolveImageUrl(string url)
		{
			return this.ResolveUrl(url);
		}

		void IProvideAppStyling.InitializeStyles()
		{
		}

		public string StyleSetPathResolved
		{
			get { return this.StyleSetPath ?? string.Empty; }
		}

		#endregion

		#region Events

		public event InitializeDataSourceEventHandler InitializeDataSource;

		public event InitializeLayoutEventHandler InitializeLayout;

		public event InitializeRowEventHandler InitializeRow;

		protected virtual void OnInitializeDataSource(UltraGridEventArgs e)
		{
			if (this.InitializeDataSource != null)
				this.InitializeDataSource(this, e);
		}

		protected virtual void OnInitializeLayout(LayoutEventArgs e)
		{
			if (this.InitializeLayout != null)
				this.InitializeLayout(this, e);
		}

		protected internal virtual void OnInitializeRow(RowEventArgs e)
		{
			if (this.InitializeRow != null)
				this.InitializeRow(this, e);
		}

		#endregion

		#region Binding

		/// <summary>
		/// Raises InitializeDataSource, makes the bands' columns from the data source's tables
		/// (keeping columns already there), raises InitializeLayout, then binds the rows: with
		/// paging, the current page of the first table's rows; with rows loaded on demand, the
		/// first RowsRange rows; otherwise all.
		/// </summary>
		public override void DataBind()
		{
			this.OnDataBinding(EventArgs.Empty);
			this.OnInitializeDataSource(new UltraGridEventArgs());

			List<DataTable> tables = new List<DataTable>();
			List<DataRow> topRows = new List<DataRow>();
			if (this.DataSource is DataSet)
			{
				foreach (DataTable table in ((DataSet)this.DataSource).Tables)
					tables.Add(table);
			}
			else if (this.DataSource is DataTable)
				tables.Add((DataTable)this.DataSource);
			else if (this.DataSource is DataView)
			{
				tables.Add(((DataView)this.DataSource).Table);
				foreach (DataRowView view in (DataView)this.DataSource)
					topRows.Add(view.Row);
			}

			this.rows.Clear();
			if (tables.Count == 0)
				return;
			for (int i = 0; i < tables.Count; i++)
				this.BindColumns(this.layout.Bands.Ensure(i), tables[i]);
			this.OnInitializeLayout(new LayoutEventArgs(this.layout));

			if (!(this.DataSource is DataView))
			{
				foreach (DataRow row in tables[0].Rows)
					topRows.Add(row);
			}
			int first = 0, count = topRows.Count;
			UltraGridPager pager = this.layout.Pager;
			if (pager.AllowPaging && pager.PageSize > 0)
			{
				pager.PageCount = Math.Max(1, (count + pager.PageSize - 1) / pager.PageSize);
				first = (Math.Min(Math.Max(pager.CurrentPageIndex, 1), pager.PageCount) - 1) * pager.PageSize;
				count = Math.Min(pager.PageSize, count - first);
			}
			else if (this.layout.LoadOnDemand != LoadOnDemand.None && this.layout.LoadOnDemand != LoadOnDemand.NotSet && this.layout.RowsRange > 0)
				count = Math.Min(count, this.layout.RowsRange);

			this.rows.Band = this.layout.Bands[0];
			for (int i = first; i < first + count; i++)
				this.BindRow(this.rows, this.layout.Bands[0], topRows[i], tables);
		}

		private void BindColumns(UltraGridBand band, DataTable table)
		{
			band.BaseTableName = table.TableName;
			foreach (UltraGridColumn column in band.Columns)
			{
				DataColumn dataColumn = string.IsNullOrEmpty(column.Key) ? null : table.Columns[column.Key];
				column.IsBound = dataColumn != null;
				if (dataColumn != null && column.DataType == null)
					column.DataType = dataColumn.DataType;
			}
			foreach (DataColumn dataColumn in table.Columns)
			{
				if (band.Columns.FromKey(dataColumn.ColumnName) != null)
					continue;
				UltraGridColumn column = new UltraGridColumn(dataColumn.ColumnName, dataColumn.Caption);
				column.IsBound = true;
				column.DataType = dataColumn.DataType;
				band.Columns.Add(column);
			}
		}

		private void BindRow(RowsCollection target, UltraGridBand band, DataRow dataRow, List<DataTable> tables)
		{
			UltraGridRow row = new UltraGridRow(true);
			row.DataItem = dataRow;
			row.Band = band;
			target.Add(row);
			row.Cells.Ensure(band.Columns.Count);
			foreach (UltraGridColumn column in band.Columns)
			{
				if (column.IsBound)
					row.Cells[column.Index].Value = dataRow[column.Key];
			}
			this.OnInitializeRow(new RowEventArgs(row));

			if (this.layout.ViewType == ViewType.Flat)
				return;
			foreach (DataRelation relation in dataRow.Table.ChildRelations)
			{
				int child = tables.IndexOf(relation.ChildTable);
				if (child < 0)
					continue;
				foreach (DataRow childRow in dataRow.GetChildRows(relation))
					this.BindRow(row.Rows, this.layout.Bands[child], childRow, tables);
			}
		}

		/// <summary>
		/// Sets the layout from an XML file: the attributes of its DisplayLayout element (or of its
		/// root) name layout properties and their values; with loadAppearance, child elements named
		/// after the layout's styles set those styles' properties from their attributes.
		/// </summary>
		public void LoadPreset(string fileName, bool loadAppearance)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(fileName);
			XmlElement element = document.DocumentElement["DisplayLayout"] ?? document.DocumentElement;
			Apply(this.layout, element);
			if (!loadAppearance)
				return;
			foreach (XmlNode node in element.ChildNodes)
			{
				PropertyDescriptor property = TypeDescriptor.GetProperties(this.layout)[node.Name];
				if (node is XmlElement && property != null && typeof(Style).IsAssignableFrom(property.PropertyType))
					Apply(property.GetValue(this.layout), (XmlElement)node);
			}
		}

		private static void Apply(object target, XmlElement element)
		{
			foreach (XmlAttribute attribute in element.Attributes)
			{
				PropertyDescriptor property = TypeDescriptor.GetProperties(target)[attribute.Name];
				if (property != null && !property.IsReadOnly)
					property.SetValue(target, property.Converter.ConvertFromInvariantString(attribute.Value));
			}
		}

		#endregion

		#region Export

		/// <summary>
		/// Hands the rows to the exporter, each row before its children; hidden rows are left out.
		/// </summary>
		public void Export(IUltraGridExporter exporter)
		{
			exporter.BeginExport(this.layout, this.rows);
			bool completed = this.ExportRows(exporter, this.rows);
			exporter.EndExport(!completed);
		}

		private bool ExportRows(IUltraGridExporter exporter, RowsCollection rows)
		{
			foreach (UltraGridRow row in rows)
			{
				if (row.Hidden)
					continue;
				ProcessRowParams parameters = new ProcessRowParams();
				exporter.ProcessRow(row, parameters);
				if (parameters.TerminateExport)
					return false;
				if (!parameters.SkipDescendants && row.HasChildRows && !this.ExportRows(exporter, row.Rows))
					return false;
				if (parameters.SkipSiblings)
					break;
			}
			return true;
		}

		#endregion

		#region Styles

		private string BaseId
		{
			get { return this.Page != null && this.ID != null ? this.ClientID : this.ID ?? "UltraWebGrid"; }
		}

		private string ClassName(string part)
		{
			if (this.layout.OptimizeCSSClassNamesOutput == DefaultableBoolean.False)
				return this.BaseId + "-" + part;
			return "x" + ((uint)(this.BaseId + "-" + part).GetHashCode()).ToString("x", CultureInfo.InvariantCulture);
		}

		private IEnumerable<KeyValuePair<string, TableItemStyle>> NamedStyles()
		{
			yield return new KeyValuePair<string, TableItemStyle>("hs", this.layout.HeaderStyleDefault);
			yield return new KeyValuePair<string, TableItemStyle>("rs", this.layout.RowStyleDefault);
			yield return new KeyValuePair<string, TableItemStyle>("ras", this.layout.RowAlternateStyleDefault);
			yield return new KeyValuePair<string, TableItemStyle>("fs", this.layout.FooterStyleDefault);
			yield return new KeyValuePair<string, TableItemStyle>("rss", this.layout.RowSelectorStyleDefault);
			foreach (UltraGridBand band in this.layout.Bands)
			{
				string b = "b" + band.Index;
				yield return new KeyValuePair<string, TableItemStyle>(b + "-hs", band.HeaderStyle);
				yield return new KeyValuePair<string, TableItemStyle>(b + "-rs", band.RowStyle);
				yield return new KeyValuePair<string, TableItemStyle>(b + "-fs", band.FooterStyle);
				yield return new KeyValuePair<string, TableItemStyle>(b + "-rss", band.RowSelectorStyle);
				foreach (UltraGridColumn column in band.Columns)
				{
					string c = b + "c" + column.Index;
					yield return new KeyValuePair<string, TableItemStyle>(c + "-cs", column.CellStyle);
					yield return new KeyValuePair<string, TableItemStyle>(c + "-hs", column.HeaderStyle);
					yield return new KeyValuePair<string, TableItemStyle>(c + "-fs", column.FooterStyle);
				}
			}
		}

		/// <summary>
		/// The CSS classes of the layout's, bands' and columns' styles: a class for each style that
		/// sets anything, named after the grid and the element (shortened unless
		/// OptimizeCSSClassNamesOutput is False).
		/// </summary>
		public StringBuilder GetStyles(bool includeStyleTags)
		{
			StringBuilder css = new StringBuilder();
			if (includeStyleTags)
				css.Append("<style type=\"text/css\">\r\n");
			foreach (KeyValuePair<string, TableItemStyle> named in this.NamedStyles())
			{
				string body = this.CssText(named.Value);
				if (body.Length > 0)
					css.Append(".").Append(this.ClassName(named.Key)).Append(" { ").Append(body).Append("}\r\n");
			}
			if (includeStyleTags)
				css.Append("</style>\r\n");
			return css;
		}

		/// <summary>
		/// The declarations a style sets, as CSS text.
		/// </summary>
		internal string CssText(Style style)
		{
			StringBuilder text = new StringBuilder();
			if (style == null || style.IsEmpty)
				return string.Empty;
			CssStyleCollection attributes = style.GetStyleAttributes(this);
			foreach (string key in attributes.Keys)
				text.Append(key).Append(":").Append(attributes[key]).Append("; ");
			TableItemStyle item = style as TableItemStyle;
			if (item != null && item.HorizontalAlign != HorizontalAlign.NotSet)
				text.Append("text-align:").Append(item.HorizontalAlign.ToString().ToLowerInvariant()).Append("; ");
			if (item != null && item.VerticalAlign != VerticalAlign.NotSet)
				text.Append("vertical-align:").Append(item.VerticalAlign.ToString().ToLowerInvariant()).Append("; ");
			return text.ToString();
		}

		private string Classes(params object[] partsAndStyles)
		{
			List<string> names = new List<string>();
			for (int i = 0; i + 1 < partsAndStyles.Length; i += 2)
			{
				Style style = partsAndStyles[i + 1] as Style;
				if (style == null || style.IsEmpty)
					continue;
				if (this.CssText(style).Length > 0)
					names.Add(this.ClassName((string)partsAndStyles[i]));
				if (!string.IsNullOrEmpty(style.CssClass))
					names.Add(style.CssClass);
			}
			return string.Join(" ", names.ToArray());
		}

		/// <summary>
		/// The CSS classes of a column's header cell.
		/// </summary>
		internal string HeaderClasses(UltraGridColumn column)
		{
			string b = "b" + column.Band.Index;
			return this.Classes("hs", this.layout.HeaderStyleDefault, b + "-hs", column.Band.HeaderStyle, b + "c" + column.Index + "-hs", column.HeaderStyle);
		}

		/// <summary>
		/// The CSS classes of a column's footer cell.
		/// </summary>
		internal string FooterClasses(UltraGridColumn column)
		{
			string b = "b" + column.Band.Index;
			return this.Classes("fs", this.layout.FooterStyleDefault, b + "-fs", column.Band.FooterStyle, b + "c" + column.Index + "-fs", column.FooterStyle);
		}

		/// <summary>
		/// The CSS classes of a data cell; alternate for every second row.
		/// </summary>
		internal string CellClasses(UltraGridCell cell, UltraGridColumn column, bool alternate)
		{
			string b = "b" + column.Band.Index;
			bool useAlternate = alternate && this.layout.RowAlternateStylingDefault != DefaultableBoolean.False;
			return this.Classes("rs", this.layout.RowStyleDefault, "ras", useAlternate ? this.layout.RowAlternateStyleDefault : null,
				b + "-rs", column.Band.RowStyle, b + "c" + column.Index + "-cs", column.CellStyle);
		}

		/// <summary>
		/// The CSS classes of a band's row selector cells.
		/// </summary>
		internal string RowSelectorClasses(UltraGridBand band)
		{
			return this.Classes("rss", this.layout.RowSelectorStyleDefault, "b" + band.Index + "-rss", band.RowSelectorStyle);
		}

		private static TableItemStyle Merge(params TableItemStyle[] styles)
		{
			TableItemStyle result = new TableItemStyle();
			foreach (TableItemStyle style in styles)
			{
				if (style != null)
					result.MergeWith(style);
			}
			return result;
		}

		TableItemStyle IResolveStyles.ResolveCellStyle(UltraGridCell cell)
		{
			UltraGridColumn column = cell.Column;
			UltraGridBand band = cell.Row.Band;
			return Merge(cell.HasStyle ? cell.Style : null, column == null ? null : column.CellStyle, band == null ? null : band.RowStyle, this.layout.RowStyleDefault);
		}

		TableItemStyle IResolveStyles.ResolveHeaderStyle(UltraGridColumn column)
		{
			return Merge(column.HeaderStyle, column.Band == null ? null : column.Band.HeaderStyle, this.layout.HeaderStyleDefault);
		}

		TableItemStyle IResolveStyles.ResolveFooterStyle(UltraGridColumn column)
		{
			return Merge(column.FooterStyle, column.Band == null ? null : column.Band.FooterStyle, this.layout.FooterStyleDefault);
		}

		#endregion

		#region Rendering

		/// <summary>
		/// With app styling on, the style set's grid sheet linked before the grid.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			this.appStyle.RenderStyleSheetLink(this.EnableAppStyling, writer);
			writer.Write(this.GetStyles(true).ToString());
			this.RenderRows(writer, this.rows, true);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			string css = this.CssClass;
			this.CssClass = this.appStyle.WithRoleClass(this.EnableAppStyling, "Control", css);
			base.AddAttributesToRender(writer);
			this.CssClass = css;
		}

		/// <summary>
		/// Gives the element about to open the class of its role (none with app styling off).
		/// </summary>
		private void AddRoleClass(HtmlTextWriter writer, string role)
		{
			string css = this.appStyle.RoleClass(this.EnableAppStyling, role);
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
		}

		private void RenderRows(HtmlTextWriter writer, RowsCollection rows, bool top)
		{
			if (top)
				this.AddAttributesToRender(writer);
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			if (this.layout.BorderCollapseDefault == BorderCollapse.Collapse)
				writer.AddStyleAttribute("border-collapse", "collapse");
			writer.RenderBeginTag(HtmlTextWriterTag.Table);

			UltraGridBand current = null;
			int count = 0;
			foreach (UltraGridRow row in rows)
			{
				if (row.Hidden)
					continue;
				if (row.Band != current)
				{
					if (current != null)
						this.RenderFooter(writer, current);
					current = row.Band;
					this.RenderHeader(writer, current);
					count = 0;
				}
				this.RenderRow(writer, row, count++ % 2 == 1);
				if (row.HasChildRows)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Tr);
					writer.AddAttribute(HtmlTextWriterAttribute.Colspan, Span(current).ToString(CultureInfo.InvariantCulture));
					UltraGridBand child = row.Rows[0].Band;
					if (child != null && child.IndentationTypeResolved != IndentationType.None)
						writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, child.IndentationResolved + "px");
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					this.RenderRows(writer, row.Rows, false);
					writer.RenderEndTag();
					writer.RenderEndTag();
				}
			}
			if (current == null && rows.Band != null)
				this.RenderHeader(writer, current = rows.Band);
			if (current != null)
				this.RenderFooter(writer, current);
			if (top && this.layout.Pager.AllowPaging && current != null)
				this.RenderPager(writer, current);
			writer.RenderEndTag();
		}

		private static int Span(UltraGridBand band)
		{
			int span = band.RowSelectorsResolved != RowSelectors.No ? 1 : 0;
			foreach (UltraGridColumn column in band.Columns)
			{
				if (column.Visible)
					span++;
			}
			return Math.Max(span, 1);
		}

		private void RenderRowSelector(HtmlTextWriter writer, UltraGridBand band, HtmlTextWriterTag tag)
		{
			if (band.RowSelectorsResolved == RowSelectors.No)
				return;
			string classes = this.appStyle.WithRoleClass(this.EnableAppStyling, "RowSelector", this.RowSelectorClasses(band));
			if (classes.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, classes);
			writer.RenderBeginTag(tag);
			writer.RenderEndTag();
		}

		private void RenderHeader(HtmlTextWriter writer, UltraGridBand band)
		{
			if (band.ColHeadersVisibleResolved == ShowMarginInfo.No)
				return;
			this.AddRoleClass(writer, "HeaderRow");
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			this.RenderRowSelector(writer, band, HtmlTextWriterTag.Th);
			foreach (UltraGridColumn column in band.Columns)
			{
				if (!column.Visible)
					continue;
				TemplatedColumn templated = column as TemplatedColumn;
				this.RenderCell(writer, HtmlTextWriterTag.Th, this.appStyle.WithRoleClass(this.EnableAppStyling, "Header", this.HeaderClasses(column)), null, templated == null ? null : templated.HeaderTemplate, null, column, column.HeaderText);
			}
			writer.RenderEndTag();
		}

		private void RenderFooter(HtmlTextWriter writer, UltraGridBand band)
		{
			if (band.ColFootersVisibleResolved != ShowMarginInfo.Yes)
				return;
			this.AddRoleClass(writer, "FooterRow");
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			this.RenderRowSelector(writer, band, HtmlTextWriterTag.Td);
			foreach (UltraGridColumn column in band.Columns)
			{
				if (!column.Visible)
					continue;
				TemplatedColumn templated = column as TemplatedColumn;
				this.RenderCell(writer, HtmlTextWriterTag.Td, this.FooterClasses(column), null, templated == null ? null : templated.FooterTemplate, null, column, column.Footer.Caption);
			}
			writer.RenderEndTag();
		}

		private void RenderRow(HtmlTextWriter writer, UltraGridRow row, bool alternate)
		{
			this.AddRoleClass(writer, alternate && this.layout.RowAlternateStylingDefault != DefaultableBoolean.False ? "AltRow" : "Row");
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			this.RenderRowSelector(writer, row.Band, HtmlTextWriterTag.Td);
			foreach (UltraGridColumn column in row.Band.Columns)
			{
				if (!column.Visible)
					continue;
				UltraGridCell cell = row.Cells[column.Index];
				TemplatedColumn templated = column as TemplatedColumn;
				this.RenderCell(writer, HtmlTextWriterTag.Td, this.CellClasses(cell, column, alternate), cell.HasStyle ? this.CssText(cell.Style) : null,
					templated == null ? null : templated.CellTemplate, cell, column, cell.GetText());
			}
			writer.RenderEndTag();
		}

		private void RenderCell(HtmlTextWriter writer, HtmlTextWriterTag tag, string classes, string style, ITemplate template, UltraGridCell cell, UltraGridColumn column, string text)
		{
			if (!string.IsNullOrEmpty(classes))
				writer.AddAttribute(HtmlTextWriterAttribute.Class, classes);
			if (!string.IsNullOrEmpty(style))
				writer.AddAttribute(HtmlTextWriterAttribute.Style, style);
			writer.RenderBeginTag(tag);
			if (template != null)
			{
				CellItem item = new CellItem(cell, column);
				template.InstantiateIn(item);
				this.Controls.Add(item);
				item.DataBind();
				item.RenderControl(writer);
			}
			else
				writer.WriteEncodedText(text ?? string.Empty);
			writer.RenderEndTag();
		}

		private void RenderPager(HtmlTextWriter writer, UltraGridBand band)
		{
			UltraGridPager pager = this.layout.Pager;
			this.AddRoleClass(writer, "Pager");
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddAttribute(HtmlTextWriterAttribute.Colspan, Span(band).ToString(CultureInfo.InvariantCulture));
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			for (int page = 1; page <= pager.PageCount; page++)
			{
				if (page > 1)
					writer.Write(" ");
				if (page == pager.CurrentPageIndex)
					writer.RenderBeginTag(HtmlTextWriterTag.B);
				writer.Write(page.ToString(CultureInfo.InvariantCulture));
				if (page == pager.CurrentPageIndex)
					writer.RenderEndTag();
			}
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		#endregion
	}
}
