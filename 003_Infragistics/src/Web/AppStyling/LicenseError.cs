using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Tells that the program's licence could not be validated, with the licence system's message.
	/// </summary>
	public class LicenseError : Form
	{
		private Label lblMessage;
		private TextBox txtDetails;
		private Button btnOK;
		private Exception exception;

		public LicenseError(Exception exception)
		{
			this.exception = exception;
			InitializeComponent();

			this.Text = Infragistics.Shared.SR.GetString("LicenseError_Caption");
			this.lblMessage.Text = Infragistics.Shared.SR.GetString("LicenseError_Message");
			this.txtDetails.Text = exception == null ? string.Empty : exception.Message;
		}

		/// <summary>
		/// The refusal the dialog shows.
		/// </summary>
		public Exception Exception
		{
			get { return this.exception; }
		}

		private void InitializeComponent()
		{
			this.lblMessage = new Label();
			this.txtDetails = new TextBox();
			this.btnOK = new Button();
			this.SuspendLayout();

			this.lblMessage.Location = new Point(12, 12);
			this.lblMessage.Size = new Size(396, 32);
			this.lblMessage.Name = "lblMessage";

			this.txtDetails.Location = new Point(12, 48);
			this.txtDetails.Size = new Size(396, 90);
			this.txtDetails.Multiline = true;
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = ScrollBars.Vertical;
			this.txtDetails.Name = "txtDetails";

			this.btnOK.Location = new Point(333, 148);
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Name = "btnOK";

			this.AcceptButton = this.btnOK;
			this.ClientSize = new Size(420, 183);
			this.Controls.AddRange(new Control[] { this.lblMessage, this.txtDetails, this.btnOK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "LicenseError";
			this.ResumeLayout(false);
		}
	}
}
