namespace Infragistics.WebUI.WebCombo.Design
{
	using System;
	using System.Windows.Forms;
	using Infragistics.WebUI.Design;
	using Infragistics.Win.UltraWinTree;

	/// <summary>
	/// Quick Design of a combo: its properties ("Basic Settings") and its rows ("Edit Data
	/// Structure"), whose edits are copied to the combo when the dialog is answered OK.
	/// </summary>
	public class WebComboDesignerDialog : DesignerBaseForm
	{
		#region Members

		/// <summary>
		/// The keys of the pages (also their nodes' keys).
		/// </summary>
		public const string BasicSettingsKey = "Basic Settings";
		public const string DataStructureKey = "Edit Data Structure";

		private readonly WebCombo combo;
		private readonly WebComboDesigner designer;
		private readonly RowsEditorControl rowsEditor;
		private string initialNodeKey = string.Empty;
		private bool isDirty;

		#endregion Members

		public WebComboDesignerDialog(WebCombo combo, WebComboDesigner designer, string caption)
		{
			this.combo = combo;
			this.designer = designer;
			this.Text = caption;
			PropertyGrid properties = new PropertyGrid();
			properties.SelectedObject = combo;
			properties.PropertyValueChanged += delegate { this.isDirty = true; };
			this.AddDesignerPage(BasicSettingsKey, SR.GetString("Designer_BasicSettings"), properties);
			this.rowsEditor = new RowsEditorControl(combo);
			this.AddDesignerPage(DataStructureKey, SR.GetString("Designer_EditDataStructure"), this.rowsEditor);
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
		/// Whether a page changed the combo or its rows.
		/// </summary>
		internal bool InternalIsDirty
		{
			get { return this.isDirty; }
			set { this.isDirty = value; }
		}

		public WebCombo WebCombo
		{
			get { return this.combo; }
		}

		public WebComboDesigner Designer
		{
			get { return this.designer; }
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
		/// The rows edited replace the combo's rows.
		/// </summary>
		protected override void ApplyChanges()
		{
			this.rowsEditor.CommitChanges();
		}

		protected override void CancelChanges()
		{
			this.rowsEditor.CancelChanges();
		}

		#endregion Methods
	}
}
