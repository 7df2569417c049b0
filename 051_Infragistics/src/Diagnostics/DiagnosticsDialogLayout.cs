namespace Infragistics.Diagnostics
{
    #region Using directives.

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    #endregion Using directives.

    /// <summary>
    /// The look the diagnostics dialogs share: a gradient title, a message, a read-only detail
    /// box and an OK and a Cancel button.
    /// </summary>
    internal static class DiagnosticsDialogLayout
    {
        /// <summary>
        /// Lays out form with its title, message, detail text and the two buttons' captions.
        /// </summary>
        internal static Control Build(Form form, string title, string message, string detail, string okText, string cancelText)
        {
            form.ClientSize = new Size(420, 260);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.TopMost = true;
            form.BackColor = Color.White;

            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = Color.Blue;
            appearance.BackColor2 = Color.Navy;
            appearance.BackGradientStyle = GradientStyle.Vertical;
            appearance.ForeColor = Color.White;
            appearance.TextHAlignAsString = "Left";
            appearance.TextVAlignAsString = "Middle";

            UltraLabel lblTitle = new UltraLabel();
            lblTitle.Name = "lblTitle";
            lblTitle.Appearance = appearance;
            lblTitle.Font = new Font("Trebuchet MS", 14F);
            lblTitle.Padding = new Size(10, 10);
            lblTitle.Text = title;
            lblTitle.SetBounds(0, 0, 420, 56);

            Label lblMessage = new Label();
            lblMessage.Name = "lblMessage";
            lblMessage.Text = message;
            lblMessage.SetBounds(10, 64, 400, 40);

            TextBox txtDetail = new TextBox();
            txtDetail.Name = "txtDetail";
            txtDetail.Multiline = true;
            txtDetail.ReadOnly = true;
            txtDetail.ScrollBars = ScrollBars.Vertical;
            txtDetail.Text = detail;
            txtDetail.SetBounds(10, 108, 400, 108);

            UltraButton cmdOK = new UltraButton();
            cmdOK.Name = "cmdOK";
            cmdOK.Text = okText;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.SetBounds(220, 226, 92, 24);

            UltraButton cmdCancel = new UltraButton();
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Text = cancelText;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.SetBounds(318, 226, 92, 24);

            form.Controls.AddRange(new Control[] { lblTitle, lblMessage, txtDetail, cmdOK, cmdCancel });
            form.AcceptButton = cmdOK;
            form.CancelButton = cmdCancel;

            Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(form, false, "", true);
            return txtDetail;
        }
    }
}
