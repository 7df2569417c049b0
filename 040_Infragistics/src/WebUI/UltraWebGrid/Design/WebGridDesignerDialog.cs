namespace Infragistics.WebUI.UltraWebGrid.Design
{
	using System;
	using System.Windows.Forms;
	using Infragistics.WebUI.Design;
	using Infragistics.Win.UltraWinTree;

	/// <summary>
	/// The grid's designer: its properties, its features (the feature picker, which sets them on
	/// the grid as they are checked) and its data structure (the bands and their columns).
	/// </summary>
	public class WebGridDesignerDialog : DesignerBaseForm
	{
		#region Members

		/// <summary>
		/// The keys of the pages (also their nodes' keys).
		/// </summary>
		public const string PropertiesKey = "Properties";
		public const string FeaturesKey = "Features";
		public const string DataStructureKey = "Edit Data Structure";

		private readonly UltraWebGrid grid;
		private readonly UltraGridDesigner designer;
		private readonly FeaturePicker featurePicker;
		private string initialNodeKey = string.Empty;
		private bool isDirty;

		#endregion Members

		public WebGridDesignerDialog(UltraWebGrid grid, UltraGridDesigner designer, string caption)
		{
			this.grid = grid;
			this.designer = designer;
			this.Text = caption;
			PropertyGrid properties = new PropertyGrid();
			properties.SelectedObject = grid;
			properties.PropertyValueChanged += delegate { this.isDirty = true; };
			this.AddDesignerPage(PropertiesKey, SR.GetString("WebGridDesigner_Properties"), properties);
			this.featurePicker = new FeaturePicker();
			this.AddDesignerPage(FeaturesKey, SR.GetString("WebGridDesigner_Features"), this.featurePicker);
			PropertyGrid bands = new PropertyGrid();
			bands.SelectedObject = grid.DisplayLayout.Bands.Count > 0 ? (object)grid.DisplayLayout.Bands[0] : grid.DisplayLayout;
			bands.PropertyValueChanged += delegate { this.isDirty = true; };
			this.AddDesignerPage(DataStructureKey, SR.GetString("WebGridDesigner_DataStructure"), bands);
			this.featurePicker.Initialize(grid);
		}

		#region Properties

		/// <summary>
		/// The key of the page shown first; the first page where it names none.
		/// </summary>
		public string InitialNodeKey
		{
			get { return this.initialNodeKey; }
			set { this.initialNodeKey = value ?? string.Empty; }
		}

		/// <summary>
		/// Whether a page changed the grid.
		/// </summary>
		internal bool InternalIsDirty
		{
			get { return this.isDirty; }
			set { this.isDirty = value; }
		}

		public UltraWebGrid Grid
		{
			get { return this.grid; }
		}

		#endregion Properties

		#region Methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			UltraTreeNode node = this.initialNodeKey.Length == 0 ? null : this.TreeView.GetNodeByKey(this.initialNodeKey);
			if (node != null)
				this.TreeView.SelectedNode = node;
		}

		/// <summary>
		/// A changed grid is announced to the designer host.
		/// </summary>
		protected override void ApplyChanges()
		{
			if (this.isDirty && this.designer != null)
				this.designer.RaiseComponentChanged();
		}

		#endregion Methods
	}
}
