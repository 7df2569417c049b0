namespace Infragistics.Diagnostics
{
    #region Using directives.

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;

    #endregion Using directives.

    /// <summary>
    /// Asks for the optional details that go with a report (email, company, a description, the
    /// user name and product key), shows the report on request and sends it on OK. Cancel goes
    /// back to the exception or assertion dialog.
    /// </summary>
    internal class OptionalInfoDialog : System.Windows.Forms.Form
    {
        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="type">Whether the report is of an exception or an assertion.</param>
        public OptionalInfoDialog(ExceptionManager.ExceptionType type)
        {
            this.type = type;

            this.Text = Shared.SR.GetString("LD_OptionalInfoDialog_Text");
            this.ClientSize = new Size(420, 330);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;

            Label lblTitle = new Label();
            lblTitle.Text = Shared.SR.GetString("LD_OptionalInfoDialog_lblTitle");
            lblTitle.SetBounds(10, 8, 400, 36);
            this.Controls.Add(lblTitle);

            this.txtEmail = this.AddField("txtEmail", "LD_OptionalInfoDialog_lblEmail", 48, 20);
            this.txtCompanyName = this.AddField("txtCompanyName", "LD_OptionalInfoDialog_lblCompanyName", 76, 20);
            this.txtUserName = this.AddField("txtUserName", "LD_OptionalInfoDialog_lblUserName", 104, 20);
            this.txtProductKey = this.AddField("txtProductKey", "LD_OptionalInfoDialog_lblProductKey", 132, 20);
            this.txtAdditionalInfo = this.AddField("txtAdditionalInfo", "LD_OptionalInfoDialog_lblAdditionalInfo", 160, 120);
            this.txtAdditionalInfo.Multiline = true;

            this.txtUserName.Text = Environment.UserName;
            if (null != ExceptionManager.License && null != ExceptionManager.License.ProductInfo)
            {
                this.txtProductKey.Text = ExceptionManager.License.ProductInfo.GetKeyText();
            }

            this.cmdViewReport = this.AddButton("cmdViewReport", "LD_OptionalInfoDialog_cmdViewReport", 10, DialogResult.None);
            this.cmdViewReport.Click += new EventHandler(this.cmdViewReport_Click);
            this.cmdSend = this.AddButton("cmdSend", "LD_OptionalInfoDialog_cmdSend", 220, DialogResult.None);
            this.cmdSend.Click += new EventHandler(this.cmdSend_Click);
            this.cmdCancel = this.AddButton("cmdCancel", "LD_OptionalInfoDialog_cmdCancel", 318, DialogResult.Cancel);

            this.AcceptButton = this.cmdSend;
            this.CancelButton = this.cmdCancel;

            Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(this, false, "", true);
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// Whether the last send reached the diagnostics service.
        /// </summary>
        internal bool ReportSent
        {
            get { return this.reportSent; }
        }

        #endregion Properties

        #region Private Methods

        private TextBox AddField(string name, string labelKey, int top, int height)
        {
            Label label = new Label();
            label.Text = Shared.SR.GetString(labelKey);
            label.SetBounds(10, top + 3, 110, 20);
            this.Controls.Add(label);

            TextBox box = new TextBox();
            box.Name = name;
            box.SetBounds(124, top, 286, height);
            this.Controls.Add(box);
            return box;
        }

        private UltraButton AddButton(string name, string textKey, int left, DialogResult result)
        {
            UltraButton button = new UltraButton();
            button.Name = name;
            button.Text = Shared.SR.GetString(textKey);
            button.DialogResult = result;
            button.SetBounds(left, 294, 92, 24);
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// The report as text, with the details entered so far.
        /// </summary>
        private string GetReportText()
        {
            return this.type == ExceptionManager.ExceptionType.Exception
                ? ExceptionManager.GetBodyTextForException(this.txtEmail.Text, this.txtCompanyName.Text, this.txtAdditionalInfo.Text, this.txtUserName.Text, this.txtProductKey.Text)
                : ExceptionManager.GetBodyTextForAssertion(this.txtEmail.Text, this.txtCompanyName.Text, this.txtAdditionalInfo.Text, this.txtUserName.Text, this.txtProductKey.Text);
        }

        private void cmdViewReport_Click(object sender, EventArgs e)
        {
            using (ReportContentsDialog dialog = new ReportContentsDialog(this.GetReportText()))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Builds the report in XML and text and hands both to the diagnostics service, then
        /// closes with OK.
        /// </summary>
        private void cmdSend_Click(object sender, EventArgs e)
        {
            string reportXml = ExceptionManager.CreateReportXml(ExceptionManager.Exception, ExceptionManager.AssertMessage,
                this.txtEmail.Text, this.txtCompanyName.Text, this.txtAdditionalInfo.Text, this.txtUserName.Text, this.txtProductKey.Text);

            this.reportSent = ExceptionManager.CallDiagnosticsWebService(reportXml, this.GetReportText());

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Private Methods

        #region Private Members

        private readonly ExceptionManager.ExceptionType type;
        private readonly TextBox txtEmail;
        private readonly TextBox txtCompanyName;
        private readonly TextBox txtUserName;
        private readonly TextBox txtProductKey;
        private readonly TextBox txtAdditionalInfo;
        private readonly UltraButton cmdViewReport;
        private readonly UltraButton cmdSend;
        private readonly UltraButton cmdCancel;
        private bool reportSent;

        #endregion Private Members
    }
}
