// Stands in for the classic web combo control: bound to a data source's first table, it shows the selected row's text and its drop-down rows with their role classes.
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebGrid;

namespace Infragistics.WebUI.WebCombo
{
	public class WebCombo : AppStyledControl
	{
		private readonly DropDownLayout dropDownLayout = new DropDownLayout();
		private readonly List<DataRow> rows = new List<DataRow>();

		public WebCombo()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.WebCombo, HtmlTextWriterTag.Span)
		{
		}

		public DropDownLayout DropDownLayout { get { return this.dropDownLayout; } }

		/// <summary>
		/// A DataSet (its first table), DataTable or DataView.
		/// </summary>
		public object DataSource { get; set; }

		public string DataTextField { get; set; }

		public List<DataRow> Rows { get { return this.rows; } }

		public DataRow SelectedRow { get; set; }

		/// <summary>
		/// Takes the data source's rows.
		/// </summary>
		public override void DataBind()
		{
			base.DataBind();
			this.rows.Clear();
			DataTable table = this.DataSource as DataTable;
			if (this.DataSource is DataSet && ((DataSet)this.DataSource).Tables.Count > 0)
				table = ((DataSet)this.DataSource).Tables[0];
			if (this.DataSource is DataView)
				table = ((DataView)this.DataSource).ToTable();
			if (table != null)
				foreach (DataRow row in table.Rows)
					this.rows.Add(row);
		}

		private string TextOf(DataRow row)
		{
			if (row == null)
				return string.Empty;
			object value = string.IsNullOrEmpty(this.DataTextField) ? row[0] : row[this.DataTextField];
			return value == null ? string.Empty : value.ToString();
		}

		/// <summary>
		/// The edit area with the selected row's text and the drop-down button, then the drop-down
		/// rows (headers, alternate rows as the layout says).
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.BeginRole(writer, HtmlTextWriterTag.Span, "Edit");
			writer.WriteEncodedText(this.TextOf(this.SelectedRow));
			writer.RenderEndTag();
			this.WriteRole(writer, HtmlTextWriterTag.Span, "Button", "\u25BE");

			this.BeginRole(writer, HtmlTextWriterTag.Table, "DropDown");
			if (this.rows.Count > 0 && this.dropDownLayout.ColHeadersVisible != ShowMarginInfo.No)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				foreach (DataColumn c in this.rows[0].Table.Columns)
					this.WriteRole(writer, HtmlTextWriterTag.Th, "Header", c.ColumnName);
				writer.RenderEndTag();
			}
			foreach (DataRow row in this.rows)
			{
				string role = row == this.SelectedRow ? "RowSelected" : "Row";
				this.BeginRole(writer, HtmlTextWriterTag.Tr, role);
				foreach (object value in row.ItemArray)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.WriteEncodedText(value == null ? string.Empty : value.ToString());
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}

	/// <summary>
	/// How the combo's drop-down shows its rows.
	/// </summary>
	public class DropDownLayout
	{
		public RowSelectors RowSelectors { get; set; }

		public ShowMarginInfo ColHeadersVisible { get; set; }

		public ShowMarginInfo ColFootersVisible { get; set; }

		public Unit RowHeightDefault { get; set; }

		public string JavaScriptFileName { get; set; }

		public DefaultableBoolean RowAlternateStyling { get; set; }
	}
}
