using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Web.UI.Design
{
    partial class DesignerFormBase
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Infragistics.Web.UI.Design.DesignerFormBase));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblComponentName = new System.Windows.Forms.Label();
            this.Ok = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.Cancel = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.Apply = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.pnlHeader.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = global::Infragistics.Web.UI.Design.Properties.Resources.DesignerHeader;
            this.pnlHeader.Controls.Add(this.lblComponentName);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // lblComponentName
            // 
            resources.ApplyResources(this.lblComponentName, "lblComponentName");
            this.lblComponentName.BackColor = System.Drawing.Color.Transparent;
            this.lblComponentName.ForeColor = System.Drawing.Color.White;
            this.lblComponentName.Name = "lblComponentName";
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Ok.BackgroundImageName = "ok.png";
            this.Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ok.DisabledImageName = "ok.png";
            this.Ok.HotTrackImageName = "okHover.png";
            this.Ok.Name = "Ok";
            this.Ok.PressedImageName = "okPress.png";
            this.Ok.UseVisualStyleBackColor = false;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // Cancel
            // 
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.BackgroundImageName = "cancel.png";
            this.Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.DisabledImageName = "cancel.png";
            this.Cancel.HotTrackImageName = "cancelHover.png";
            this.Cancel.Name = "Cancel";
            this.Cancel.PressedImageName = "cancelPress.png";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Apply
            // 
            resources.ApplyResources(this.Apply, "Apply");
            this.Apply.BackgroundImageName = "apply.png";
            this.Apply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Apply.DisabledImageName = "applyDisabled.png";
            this.Apply.HotTrackImageName = "applyHover.png";
            this.Apply.Name = "Apply";
            this.Apply.PressedImageName = "applyPress.png";
            this.Apply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            this.ContentPanel.Name = "ContentPanel";
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFooter.Controls.Add(this.Ok);
            this.pnlFooter.Controls.Add(this.Apply);
            this.pnlFooter.Controls.Add(this.Cancel);
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Name = "pnlFooter";
            // 
            // DesignerFormBase
            // 
            this.AcceptButton = this.Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "DesignerFormBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DesignerFormBase_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
