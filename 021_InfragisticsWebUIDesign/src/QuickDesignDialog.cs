namespace Infragistics.WebUI.Design
{
	using System.Drawing;
	using System.Web.UI.Design;
	using System.Windows.Forms;

	/// <summary>
	/// Quick Design's dialog: the control's properties in a property grid, with OK and Cancel.
	/// The grid sets the properties through their descriptors, so the designer host sees each change.
	/// </summary>
	public class QuickDesignDialog : Form
	{
		#region Members

		private readonly System.Web.UI.Control control;
		private readonly ControlDesigner designer;
		private PropertyGrid propertyGrid;
		private Button okButton;
		private Button cancelButton;

		#endregion Members

		public QuickDesignDialog(System.Web.UI.Control control, ControlDesigner designer, string caption)
		{
			this.control = control;
			this.designer = designer;
			this.InitializeComponent();
			this.Text = SR.GetString("QuickDesignDialog_Text", caption);
			this.propertyGrid.SelectedObject = control;
		}

		#region Properties

		/// <summary>
		/// The control designed.
		/// </summary>
		public System.Web.UI.Control Control
		{
			get { return this.control; }
		}

		public ControlDesigner Designer
		{
			get { return this.designer; }
		}

		#endregion Properties

		private void InitializeComponent()
		{
			this.propertyGrid = new PropertyGrid();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.propertyGrid.Location = new Point(8, 8);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new Size(384, 352);
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(236, 368);
			this.okButton.Name = "okButton";
			this.okButton.Text = SR.GetString("DesignerForm_OK");
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(317, 368);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Text = SR.GetString("DesignerForm_Cancel");
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(400, 400);
			this.Controls.AddRange(new Control[] { this.propertyGrid, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Name = "QuickDesignDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
