using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.WebUI.UltraWebToolbar.Design
{
	/// <summary>
	/// The toolbar's designer dialog: the collection editor of its items, with OK and Cancel.
	/// </summary>
	public class WebToolbarDesignerDialog : Form
	{
		#region Members

		private readonly UltraWebToolbar toolbar;
		private WebToolbarCollectionEditor collectionEditor;
		private Button okButton;
		private Button cancelButton;
		private bool isDirty;

		#endregion Members

		public WebToolbarDesignerDialog(UltraWebToolbar toolbar)
		{
			this.toolbar = toolbar;
			this.InitializeComponent();
			this.Text = SR.GetString("DesignerDialog_Text", toolbar == null || toolbar.ID == null ? "UltraWebToolbar" : toolbar.ID);
		}

		#region Properties

		public UltraWebToolbar WebToolbar
		{
			get { return this.toolbar; }
		}

		/// <summary>
		/// Whether the editor changed the toolbar's items.
		/// </summary>
		internal bool InternalIsDirty
		{
			get { return this.isDirty; }
			set { this.isDirty = value; }
		}

		#endregion Properties

		private void InitializeComponent()
		{
			this.collectionEditor = new WebToolbarCollectionEditor(this.toolbar);
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.collectionEditor.Dock = DockStyle.None;
			this.collectionEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.collectionEditor.Location = new Point(8, 8);
			this.collectionEditor.Size = new Size(580, 400);
			this.collectionEditor.Name = "collectionEditor";
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(432, 416);
			this.okButton.Name = "okButton";
			this.okButton.Text = "OK";
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(513, 416);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(596, 448);
			this.Controls.AddRange(new Control[] { this.collectionEditor, this.okButton, this.cancelButton });
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Name = "WebToolbarDesignerDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
