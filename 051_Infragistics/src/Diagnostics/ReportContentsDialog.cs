/*
 * Shows a finished report as read-only text in a modal window with a single button. The
 * constructor builds the controls, then replaces the designer's placeholder text and captions with
 * the report and localized strings. Pressing OK, Enter or Esc closes the window, and because the
 * button's result is Cancel, ShowDialog returns Cancel in each case.
 */
namespace Infragistics.Diagnostics
{
    #region Using directives.

using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    #endregion Using directives.

    /// <summary>
    /// The Report Contents dialog.
    /// </summary>
    internal class ReportContentsDialog : System.Windows.Forms.Form
    {
        #region Construction/Destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public ReportContentsDialog(string reportContents)
        {
            // Must run first: it creates txtReportContents, lblTitle and cmdOK, which the lines
            // below assign, so moving them above it would throw NullReferenceException.
            InitializeComponent();

            // Initialize the report contents text box.
            this.txtReportContents.Text = reportContents;
            // Clears any selection so the report opens without highlighted text.
            this.txtReportContents.SelectionLength = 0;

            // Set the text based on the current Culture.
            this.Text = Infragistics.Shared.SR.GetString("LD_ReportContentsDialog_Text");
            this.lblTitle.Text = Infragistics.Shared.SR.GetString("LD_ReportContentsDialog_lblTitle");
            this.cmdOK.Text = Infragistics.Shared.SR.GetString("LD_ReportContentsDialog_cmdOK");
			
			// Synchronize the component role settings
			Infragistics.Win.AppStyling.StyleUtilities.SynchronizeComponentRoleSettingsOnChildren(this, false, "", true);
        }

        /// <summary>
        /// Dispose of any resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // components stays null because InitializeComponent never creates a container, so this
            // check keeps Dispose from throwing.
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion Construction/Destruction

        #region Windows Forms Designer generated code.
    
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtReportContents = new System.Windows.Forms.TextBox();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            appearance1.BackColor = System.Drawing.Color.Blue;
            appearance1.BackColor2 = System.Drawing.Color.Navy;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitle.Appearance = appearance1;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Drawing.Size(10, 10);
            this.lblTitle.Size = new System.Drawing.Size(388, 56);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Report Contents";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.txtReportContents});
            this.panel1.DockPadding.Left = 10;
            this.panel1.DockPadding.Right = 10;
            this.panel1.DockPadding.Top = 10;
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(392, 408);
            this.panel1.TabIndex = 1;
            // 
            // txtReportContents
            // 
            this.txtReportContents.BackColor = System.Drawing.Color.White;
            this.txtReportContents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReportContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportContents.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportContents.Location = new System.Drawing.Point(10, 10);
            this.txtReportContents.Multiline = true;
            this.txtReportContents.Name = "txtReportContents";
            this.txtReportContents.ReadOnly = true;
            this.txtReportContents.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReportContents.Size = new System.Drawing.Size(372, 398);
            this.txtReportContents.TabIndex = 0;
            this.txtReportContents.Text = "sd sdf sd fs df sd fsdfs\r\nsdf\r\nsd asd as  as d asd xcvc vb fgn rfgh AFD A sc z\r\nfs" +
                "\r\ndsdfsdfsdfsdf\r\nsd\r\nf\r\nerr\r\nty\r\ntyu\r\ntyj\r\nhj as a sd as d as dasd\r\nhghjghjg" +
                "h df asd as a sd asd a sdasd";
            this.txtReportContents.WordWrap = false;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdOK.Location = new System.Drawing.Point(296, 474);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(88, 24);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.lblTitle});
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 60);
            this.panel2.TabIndex = 3;
            // 
            // ReportContentsDialog
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(392, 510);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.panel2,
                                                                          this.cmdOK,
                                                                          this.panel1});
            this.MinimumSize = new System.Drawing.Size(248, 368);
            this.Name = "ReportContentsDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Contents";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    
        #region Private Methods

        /// <summary>
        /// Close ends the modal loop; the result returned to the caller is already Cancel from the
        /// button's DialogResult.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion Private Methods

        #region Private Members
        private System.Windows.Forms.Panel  panel1;
        private System.Windows.Forms.TextBox  txtReportContents;
        private Infragistics.Win.Misc.UltraButton  cmdOK;
        private Infragistics.Win.Misc.UltraLabel  lblTitle;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.Container components = null;
        #endregion Private Members
    }
}
