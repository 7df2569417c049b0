namespace Infragistics.WebUI.WebCombo
{
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using Infragistics.WebUI.Shared;
	using Infragistics.WebUI.UltraWebGrid;

	/// <summary>
	/// How the combo's drop-down shows its rows: the settings of the grid it is drawn with.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class DropDownLayout
	{
		#region Members

		private readonly UltraWebGrid grid;
		private bool autoGenerateColumns = true;

		#endregion Members

		internal DropDownLayout(UltraWebGrid grid)
		{
			this.grid = grid;
		}

		#region Properties

		/// <summary>
		/// Whether binding makes a column for each field of the data source.
		/// </summary>
		[DefaultValue(true)]
		public bool AutoGenerateColumns
		{
			get { return this.autoGenerateColumns; }
			set { this.autoGenerateColumns = value; }
		}

		public RowSelectors RowSelectors
		{
			get { return this.grid.DisplayLayout.RowSelectorsDefault; }
			set { this.grid.DisplayLayout.RowSelectorsDefault = value; }
		}

		public ShowMarginInfo ColHeadersVisible
		{
			get { return this.grid.DisplayLayout.ColHeadersVisibleDefault; }
			set { this.grid.DisplayLayout.ColHeadersVisibleDefault = value; }
		}

		public ShowMarginInfo ColFootersVisible
		{
			get { return this.grid.DisplayLayout.ColFootersVisibleDefault; }
			set { this.grid.DisplayLayout.ColFootersVisibleDefault = value; }
		}

		public DefaultableBoolean RowAlternateStyling
		{
			get { return this.grid.DisplayLayout.RowAlternateStylingDefault; }
			set { this.grid.DisplayLayout.RowAlternateStylingDefault = value; }
		}

		public Unit RowHeightDefault
		{
			get { return this.grid.DisplayLayout.RowHeightDefault; }
			set { this.grid.DisplayLayout.RowHeightDefault = value; }
		}

		public string JavaScriptFileName
		{
			get { return this.grid.DisplayLayout.JavaScriptFileName; }
			set { this.grid.DisplayLayout.JavaScriptFileName = value; }
		}

		public TableItemStyle HeaderStyle
		{
			get { return this.grid.DisplayLayout.HeaderStyleDefault; }
		}

		public TableItemStyle RowStyle
		{
			get { return this.grid.DisplayLayout.RowStyleDefault; }
		}

		public TableItemStyle RowAlternateStyle
		{
			get { return this.grid.DisplayLayout.RowAlternateStyleDefault; }
		}

		#endregion Properties
	}
}
