// Stands in for the absent web grid control: its data source by ID, the IDs a designer keeps aside, the key field, the data source's schema, its default styles, and clearing it.
using System.ComponentModel;
using System.Web.UI.Design;

namespace Infragistics.WebUI.UltraWebGrid
{
	public partial class UltraWebGrid : Infragistics.WebUI.Shared.IProvideDefaultStyles
	{
		/// <summary>
		/// The ID of the data source control on the page the grid is bound to.
		/// </summary>
		[DefaultValue("")]
		public string DataSourceID
		{
			get { return (string)this.ViewState["DataSourceID"] ?? string.Empty; }
			set { this.ViewState["DataSourceID"] = value; }
		}

		/// <summary>
		/// The data source ID the grid's bound columns were made from.
		/// </summary>
		[DefaultValue("")]
		public string BoundDataSourceID
		{
			get { return (string)this.ViewState["BoundDataSourceID"] ?? string.Empty; }
			set { this.ViewState["BoundDataSourceID"] = value; }
		}

		/// <summary>
		/// The data source ID a designer keeps aside while it binds design-time data.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DesignDataSourceID { get; set; } = string.Empty;

		[DefaultValue("")]
		public string DataKeyField
		{
			get { return (string)this.ViewState["DataKeyField"] ?? string.Empty; }
			set { this.ViewState["DataKeyField"] = value; }
		}

		/// <summary>
		/// The fields of the data source, as a designer read them.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataSourceFieldSchema[] DataSourceSchema { get; set; }

		/// <summary>
		/// The grid's default look: headers on a button face, rows bordered, every second row shaded.
		/// </summary>
		public void SetDefaultStyleSettings()
		{
			this.DisplayLayout.HeaderStyleDefault.BackColor = System.Drawing.SystemColors.Control;
			this.DisplayLayout.HeaderStyleDefault.Font.Bold = true;
			this.DisplayLayout.RowStyleDefault.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
			this.DisplayLayout.RowStyleDefault.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
			this.DisplayLayout.RowAlternateStyleDefault.BackColor = System.Drawing.Color.WhiteSmoke;
		}

		/// <summary>
		/// Clears the grid's default styles.
		/// </summary>
		public void ResetDefaultStyleSettings()
		{
			this.DisplayLayout.HeaderStyleDefault.Reset();
			this.DisplayLayout.RowStyleDefault.Reset();
			this.DisplayLayout.RowAlternateStyleDefault.Reset();
		}

		/// <summary>
		/// Removes the grid's rows, columns and bands.
		/// </summary>
		public void Clear()
		{
			this.Rows.Clear();
			this.DisplayLayout.Bands.Clear();
		}
	}
}
