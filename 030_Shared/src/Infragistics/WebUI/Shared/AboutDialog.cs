using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Shows a component's licence: the licensed component's name and the licence status, or that
	/// the component is not licensed.
	/// </summary>
	public class AboutDialog : Form
	{
		private readonly Label lblComponentName;
		private readonly Label lblStatus;

		public AboutDialog(IUltraLicensedComponent component)
		{
			UltraLicense license = component.License;

			this.lblComponentName = new Label();
			this.lblComponentName.AutoSize = true;
			this.lblComponentName.Location = new Point(12, 12);
			this.lblComponentName.Text = license != null ? license.ComponentName : component.GetType().Name;

			this.lblStatus = new Label();
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new Point(12, 40);
			this.lblStatus.Text = license == null || license.ProductInfo == null
				? SR.GetString("AboutDialog_NotLicensed")
				: license.ProductInfo.GetStatusText();

			Button btnOK = new Button();
			btnOK.Text = SR.GetString("AboutDialog_OK");
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new Point(197, 72);

			this.Text = SR.GetString("AboutDialog_Caption");
			this.ClientSize = new Size(284, 107);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.AcceptButton = btnOK;
			this.CancelButton = btnOK;
			this.Controls.Add(this.lblComponentName);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(btnOK);
		}
	}
}
