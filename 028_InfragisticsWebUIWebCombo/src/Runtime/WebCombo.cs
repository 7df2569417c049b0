namespace Infragistics.WebUI.WebCombo
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Design;
	using System.IO;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Infragistics.WebUI.Design;
	using Infragistics.WebUI.Shared;
	using Infragistics.WebUI.UltraWebGrid;

	/// <summary>
	/// A combo box whose drop-down is a grid: an edit area showing the selected row's text and a
	/// drop-down of the rows bound from its data source (or added by hand), in the columns of the
	/// grid it is drawn with.
	/// </summary>
	[ToolboxData("<{0}:WebCombo runat=server></{0}:WebCombo>")]
	[Designer("Infragistics.WebUI.WebCombo.Design.WebComboDesigner, WebUI.Design")]
	[ParseChildren(true), PersistChildren(false)]
	public partial class WebCombo : DataBoundControl, INamingContainer, ICanDropDown, IProvideDesignTimeHtml, IProvideDefaultStyles, IUltraLicensedComponent
	{
		#region Members

		private readonly UltraWebGrid grid;
		private readonly DropDownLayout dropDownLayout;
		private UltraGridRow selectedRow;
		private bool dummyData;
		private string designDataSourceID = string.Empty;

		#endregion Members

		public WebCombo()
			: base()
		{
			this.grid = new UltraWebGrid();
			this.dropDownLayout = new DropDownLayout(this.grid);
		}

		#region Properties

		/// <summary>
		/// The grid the drop-down is drawn with.
		/// </summary>
		internal UltraWebGrid Grid
		{
			get { return this.grid; }
		}

		protected override HtmlTextWriterTag TagKey
		{
			get { return HtmlTextWriterTag.Div; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DropDownLayout DropDownLayout
		{
			get { return this.dropDownLayout; }
		}

		/// <summary>
		/// The columns of the drop-down.
		/// </summary>
		[Browsable(false)]
		public ColumnsCollection Columns
		{
			get { return this.grid.Columns; }
		}

		/// <summary>
		/// The rows of the drop-down.
		/// </summary>
		[Browsable(false)]
		public RowsCollection Rows
		{
			get { return this.grid.Rows; }
		}

		/// <summary>
		/// The version of the combo the page was designed with; none on a combo just put on a page.
		/// </summary>
		[Browsable(false)]
		public string Version
		{
			get { return (string)this.ViewState["Version"]; }
			set { this.ViewState["Version"] = value; }
		}

		/// <summary>
		/// Set while the rows are the designer's sample rows rather than the data source's.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DummyData
		{
			get { return this.dummyData; }
			set { this.dummyData = value; }
		}

		/// <summary>
		/// The data source ID kept aside by the designer while it binds design-time data.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DesignDataSourceID
		{
			get { return this.designDataSourceID; }
			set { this.designDataSourceID = value ?? string.Empty; }
		}

		/// <summary>
		/// The column whose value the edit area shows.
		/// </summary>
		[DefaultValue("")]
		[Editor("Infragistics.WebUI.WebCombo.ColumnsListEditor, WebUI.Design", typeof(UITypeEditor))]
		public string DataTextField
		{
			get { return (string)this.ViewState["DataTextField"] ?? string.Empty; }
			set { this.ViewState["DataTextField"] = value; }
		}

		/// <summary>
		/// The column whose value is the combo's value.
		/// </summary>
		[DefaultValue("")]
		[Editor("Infragistics.WebUI.WebCombo.ColumnsListEditor, WebUI.Design", typeof(UITypeEditor))]
		public string DataValueField
		{
			get { return (string)this.ViewState["DataValueField"] ?? string.Empty; }
			set { this.ViewState["DataValueField"] = value; }
		}

		/// <summary>
		/// Whether text can be typed into the edit area.
		/// </summary>
		[DefaultValue(false)]
		public bool Editable
		{
			get { return (bool)(this.ViewState["Editable"] ?? false); }
			set { this.ViewState["Editable"] = value; }
		}

		[DefaultValue(TypeAhead.None)]
		public TypeAhead ComboTypeAhead
		{
			get { return (TypeAhead)(this.ViewState["ComboTypeAhead"] ?? TypeAhead.None); }
			set { this.ViewState["ComboTypeAhead"] = value; }
		}

		/// <summary>
		/// Whether the drop-down fetches its rows from the server as it is scrolled.
		/// </summary>
		[DefaultValue(false)]
		public bool EnableXmlHTTP
		{
			get { return (bool)(this.ViewState["EnableXmlHTTP"] ?? false); }
			set { this.ViewState["EnableXmlHTTP"] = value; }
		}

		[DefaultValue(DefaultableBoolean.Default)]
		public DefaultableBoolean EnableAppStyling
		{
			get { return (DefaultableBoolean)(this.ViewState["EnableAppStyling"] ?? DefaultableBoolean.Default); }
			set { this.ViewState["EnableAppStyling"] = value; }
		}

		/// <summary>
		/// Whether the combo takes its look from a style set (only when turned on).
		/// </summary>
		[Browsable(false)]
		public bool EnableAppStylingResolved
		{
			get { return this.EnableAppStyling == DefaultableBoolean.True; }
		}

		[DefaultValue("")]
		public string JavaScriptFileName
		{
			get { return (string)this.ViewState["JavaScriptFileName"] ?? string.Empty; }
			set { this.ViewState["JavaScriptFileName"] = value; }
		}

		[DefaultValue("")]
		public string JavaScriptFileNameCommon
		{
			get { return (string)this.ViewState["JavaScriptFileNameCommon"] ?? string.Empty; }
			set { this.ViewState["JavaScriptFileNameCommon"] = value; }
		}

		/// <summary>
		/// Whether the drop-down is shown (on the designer, or open when the page loads).
		/// </summary>
		[DefaultValue(false)]
		public bool DropDownVisible
		{
			get { return (bool)(this.ViewState["DropDownVisible"] ?? false); }
			set { this.ViewState["DropDownVisible"] = value; }
		}

		/// <summary>
		/// The row selected, whose text the edit area shows.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UltraGridRow SelectedRow
		{
			get { return this.selectedRow; }
			set { this.selectedRow = value; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedIndex
		{
			get { return this.selectedRow == null ? -1 : this.selectedRow.Index; }
			set { this.selectedRow = value >= 0 && value < this.Rows.Count ? this.Rows[value] : null; }
		}

		/// <summary>
		/// The text the edit area shows: the selected row's DataTextField cell (its first cell
		/// where no field is named).
		/// </summary>
		[Browsable(false)]
		public string DisplayValue
		{
			get { return this.CellText(this.selectedRow, this.DataTextField); }
		}

		/// <summary>
		/// The combo's value: the selected row's DataValueField cell (its text where no field is named).
		/// </summary>
		[Browsable(false)]
		public object DataValue
		{
			get
			{
				if (this.selectedRow == null)
					return null;
				if (this.DataValueField.Length == 0)
					return this.DisplayValue;
				UltraGridCell cell = this.selectedRow.Cells.FromKey(this.DataValueField);
				return cell == null ? null : cell.Value;
			}
		}

		/// <summary>
		/// The combo is validated by no licence: it holds none.
		/// </summary>
		[Browsable(false)]
		public UltraLicense License
		{
			get { return null; }
		}

		#endregion Properties

		#region Binding

		/// <summary>
		/// Binds the drop-down's grid to the data: its rows (a column per field while
		/// AutoGenerateColumns is on; only the columns already there otherwise).
		/// </summary>
		protected override void PerformDataBinding(IEnumerable data)
		{
			base.PerformDataBinding(data);
			this.selectedRow = null;
			if (data == null)
				return;
			DataView view = data as DataView ?? ToTable(data).DefaultView;
			if (!this.dropDownLayout.AutoGenerateColumns)
			{
				DataTable table = view.ToTable(false, this.BoundKeys(view.Table));
				view = table.DefaultView;
			}
			this.grid.DataSource = view;
			this.grid.DataBind();
		}

		/// <summary>
		/// The fields of the table that columns of the combo show.
		/// </summary>
		private string[] BoundKeys(DataTable table)
		{
			ArrayList keys = new ArrayList();
			foreach (UltraGridColumn column in this.Columns)
				if (!string.IsNullOrEmpty(column.Key) && table.Columns.Contains(column.Key))
					keys.Add(column.Key);
			return (string[])keys.ToArray(typeof(string));
		}

		/// <summary>
		/// A table of the items' properties, a row per item.
		/// </summary>
		private static DataTable ToTable(IEnumerable data)
		{
			DataTable table = new DataTable();
			PropertyDescriptorCollection properties = null;
			foreach (object item in data)
			{
				if (properties == null)
				{
					properties = TypeDescriptor.GetProperties(item);
					foreach (PropertyDescriptor property in properties)
						table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
				}
				DataRow row = table.NewRow();
				foreach (PropertyDescriptor property in properties)
					row[property.Name] = property.GetValue(item) ?? DBNull.Value;
				table.Rows.Add(row);
			}
			return table;
		}

		private string CellText(UltraGridRow row, string key)
		{
			if (row == null)
				return string.Empty;
			UltraGridCell cell = string.IsNullOrEmpty(key) ? row.Cells[0] : row.Cells.FromKey(key);
			return cell == null ? string.Empty : cell.GetText();
		}

		#endregion Binding

		#region Rendering

		/// <summary>
		/// The edit area with the selected row's text and the drop-down button, and below them the
		/// drop-down's grid when it is shown.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientIDOrID + "_input");
			writer.AddAttribute(HtmlTextWriterAttribute.Value, this.DisplayValue);
			if (!this.Editable)
				writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
			this.AddRoleClass(writer, "Edit");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.AddStyleAttribute("border-width", "0px");
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
			writer.RenderEndTag();
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
			writer.AddAttribute(HtmlTextWriterAttribute.Value, "\u25BC");
			this.AddRoleClass(writer, "Button");
			writer.RenderBeginTag(HtmlTextWriterTag.Input);
			writer.RenderEndTag();
			writer.RenderEndTag();
			writer.RenderEndTag();
			writer.RenderEndTag();
			if (this.DropDownVisible)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientIDOrID + "_dropdown");
				this.AddRoleClass(writer, "DropDown");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				this.grid.ID = this.ID + "_grid";
				this.grid.RenderControl(writer);
				writer.RenderEndTag();
			}
		}

		private string ClientIDOrID
		{
			get { return this.Page != null && this.ID != null ? this.ClientID : this.ID ?? "WebCombo"; }
		}

		/// <summary>
		/// The combo as the designer shows it: rendered as on the page.
		/// </summary>
		public string GetDesignTimeHtml()
		{
			StringWriter text = new StringWriter();
			using (HtmlTextWriter writer = new HtmlTextWriter(text))
				this.RenderControl(writer);
			return text.ToString();
		}

		#endregion Rendering

		#region IProvideDefaultStyles

		/// <summary>
		/// The drop-down's default look: headers on a button face, a border round the rows.
		/// </summary>
		public void SetDefaultStyleSettings()
		{
			TableItemStyle header = this.grid.DisplayLayout.HeaderStyleDefault;
			header.BackColor = SystemColors.Control;
			header.BorderStyle = BorderStyle.Solid;
			header.BorderWidth = Unit.Pixel(1);
			header.Font.Bold = true;
			TableItemStyle row = this.grid.DisplayLayout.RowStyleDefault;
			row.BackColor = Color.White;
			row.BorderColor = Color.Gray;
			row.BorderStyle = BorderStyle.Solid;
			row.BorderWidth = Unit.Pixel(1);
			this.grid.DisplayLayout.RowAlternateStyleDefault.BackColor = Color.WhiteSmoke;
		}

		/// <summary>
		/// Clears the drop-down's styles.
		/// </summary>
		public void ResetDefaultStyleSettings()
		{
			this.grid.DisplayLayout.HeaderStyleDefault.Reset();
			this.grid.DisplayLayout.RowStyleDefault.Reset();
			this.grid.DisplayLayout.RowAlternateStyleDefault.Reset();
		}

		#endregion IProvideDefaultStyles
	}
}
