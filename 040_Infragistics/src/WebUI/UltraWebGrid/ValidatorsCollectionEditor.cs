namespace Infragistics.WebUI.UltraWebGrid
{
	using System;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Drawing;
	using BaseValidator = System.Web.UI.WebControls.BaseValidator;
	using System.Windows.Forms;

	/// <summary>
	/// The validators of a column: a check box per validator control of the page; answered OK,
	/// the column's validators are the ones checked.
	/// </summary>
	public class ValidatorsCollectionEditor : Form
	{
		private CheckedListBox validatorList;
		private Button okButton;
		private Button cancelButton;
		private StringCollection validators;
		private ITypeDescriptorContext context;

		public ValidatorsCollectionEditor()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The IDs of the column's validators.
		/// </summary>
		public StringCollection Validators
		{
			get { return this.validators; }
			set { this.validators = value; }
		}

		/// <summary>
		/// The property edited, whose container holds the page's validators.
		/// </summary>
		public ITypeDescriptorContext Context
		{
			get { return this.context; }
			set { this.context = value; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.validatorList.Items.Clear();
			if (this.context != null && this.context.Container != null)
				foreach (IComponent component in this.context.Container.Components)
				{
					BaseValidator validator = component as BaseValidator;
					if (validator != null && !string.IsNullOrEmpty(validator.ID))
						this.validatorList.Items.Add(validator.ID, this.validators != null && this.validators.Contains(validator.ID));
				}
			if (this.validators != null)
				foreach (string id in this.validators)
					if (!this.validatorList.Items.Contains(id))
						this.validatorList.Items.Add(id, true);
		}

		/// <summary>
		/// Answered OK, the validators checked become the column's.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK && this.validators != null)
			{
				this.validators.Clear();
				foreach (object id in this.validatorList.CheckedItems)
					this.validators.Add((string)id);
			}
			base.OnFormClosing(e);
		}

		private void InitializeComponent()
		{
			this.validatorList = new CheckedListBox();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.validatorList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.validatorList.CheckOnClick = true;
			this.validatorList.Location = new Point(8, 8);
			this.validatorList.Name = "validatorList";
			this.validatorList.Size = new Size(276, 212);
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(128, 228);
			this.okButton.Name = "okButton";
			this.okButton.Text = "OK";
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(209, 228);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(292, 260);
			this.Controls.AddRange(new Control[] { this.validatorList, this.okButton, this.cancelButton });
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Name = "ValidatorsCollectionEditor";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Validators";
			this.ResumeLayout(false);
		}
	}
}
