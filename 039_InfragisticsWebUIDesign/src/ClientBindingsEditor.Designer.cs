using System;

namespace Infragistics.Web.UI.Design
{
    partial class ClientBindingsEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes of resources.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientBindingsEditor));
            this.jsSetControlValue = new System.Windows.Forms.TextBox();
            this.jsGetControlValue = new System.Windows.Forms.TextBox();
            this.listOfControls = new System.Windows.Forms.ListView();
            this.columnKey = new System.Windows.Forms.ColumnHeader();
            this.controlID = new System.Windows.Forms.ColumnHeader();
            this.icons = new System.Windows.Forms.ImageList(this.components);
            this.cmbControlIds = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnResetGet = new System.Windows.Forms.Button();
            this.btnResetSet = new System.Windows.Forms.Button();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.Ok = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.Cancel = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.advancedButtonImages = new System.Windows.Forms.ImageList(this.components);
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // jsSetControlValue
            // 
            resources.ApplyResources(this.jsSetControlValue, "jsSetControlValue");
            this.jsSetControlValue.Name = "jsSetControlValue";
            this.jsSetControlValue.Leave += new System.EventHandler(this.jsSetControlValue_Leave);
            // 
            // jsGetControlValue
            // 
            resources.ApplyResources(this.jsGetControlValue, "jsGetControlValue");
            this.jsGetControlValue.Name = "jsGetControlValue";
            this.jsGetControlValue.Leave += new System.EventHandler(this.jsGetControlValue_Leave);
            // 
            // listOfControls
            // 
            resources.ApplyResources(this.listOfControls, "listOfControls");
            this.listOfControls.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnKey,
            this.controlID});
            this.listOfControls.FullRowSelect = true;
            this.listOfControls.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listOfControls.HideSelection = false;
            this.listOfControls.MultiSelect = false;
            this.listOfControls.Name = "listOfControls";
            this.listOfControls.SmallImageList = this.icons;
            this.listOfControls.UseCompatibleStateImageBehavior = false;
            this.listOfControls.View = System.Windows.Forms.View.Details;
            this.listOfControls.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listOfControls_MouseDoubleClick);
            this.listOfControls.SelectedIndexChanged += new System.EventHandler(this.listOfControls_SelectedIndexChanged);
            // 
            // columnKey
            // 
            resources.ApplyResources(this.columnKey, "columnKey");
            // 
            // controlID
            // 
            resources.ApplyResources(this.controlID, "controlID");
            // 
            // icons
            // 
            this.icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icons.ImageStream")));
            this.icons.TransparentColor = System.Drawing.Color.Transparent;
            this.icons.Images.SetKeyName(0, "exclamation.png");
            // 
            // cmbControlIds
            // 
            this.cmbControlIds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControlIds.FormattingEnabled = true;
            resources.ApplyResources(this.cmbControlIds, "cmbControlIds");
            this.cmbControlIds.Name = "cmbControlIds";
            this.cmbControlIds.SelectedIndexChanged += new System.EventHandler(this.cmbColumnKey_SelectedIndexChanged);
            this.cmbControlIds.Leave += new System.EventHandler(this.cmbColumnKey_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // btnResetGet
            // 
            resources.ApplyResources(this.btnResetGet, "btnResetGet");
            this.btnResetGet.BackgroundImage = global::Infragistics.Web.UI.Design.Properties.Resources.ResetIcon;
            this.btnResetGet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetGet.FlatAppearance.BorderSize = 0;
            this.btnResetGet.Name = "btnResetGet";
            this.toolTip1.SetToolTip(this.btnResetGet, resources.GetString("btnResetGet.ToolTip"));
            this.btnResetGet.UseVisualStyleBackColor = false;
            this.btnResetGet.Click += new System.EventHandler(this.btnResetGet_Click);
            // 
            // btnResetSet
            // 
            resources.ApplyResources(this.btnResetSet, "btnResetSet");
            this.btnResetSet.BackgroundImage = global::Infragistics.Web.UI.Design.Properties.Resources.ResetIcon;
            this.btnResetSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetSet.FlatAppearance.BorderSize = 0;
            this.btnResetSet.Name = "btnResetSet";
            this.toolTip1.SetToolTip(this.btnResetSet, resources.GetString("btnResetSet.ToolTip"));
            this.btnResetSet.UseVisualStyleBackColor = false;
            this.btnResetSet.Click += new System.EventHandler(this.btnResetSet_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.btnAdvanced.BackgroundImage = global::Infragistics.Web.UI.Design.Properties.Resources.AdvancedButtonExpand;
            resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
            this.btnAdvanced.FlatAppearance.BorderSize = 0;
            this.btnAdvanced.Name = "btnAdvanced";
            this.toolTip1.SetToolTip(this.btnAdvanced, resources.GetString("btnAdvanced.ToolTip"));
            this.btnAdvanced.UseVisualStyleBackColor = false;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFooter.Controls.Add(this.Ok);
            this.pnlFooter.Controls.Add(this.Cancel);
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Name = "pnlFooter";
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Ok.BackgroundImageName = "ok.png";
            this.Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.DisabledImageName = "ok.png";
            this.Ok.HotTrackImageName = "okHover.png";
            this.Ok.Name = "Ok";
            this.Ok.PressedImageName = "okPress.png";
            this.Ok.UseVisualStyleBackColor = false;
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
            // 
            // advancedButtonImages
            // 
            this.advancedButtonImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("advancedButtonImages.ImageStream")));
            this.advancedButtonImages.TransparentColor = System.Drawing.Color.Transparent;
            this.advancedButtonImages.Images.SetKeyName(0, "AdvancedButtonExpand.png");
            this.advancedButtonImages.Images.SetKeyName(1, "AdvancedButtonCollapse.png");
            // 
            // ClientBindingsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.btnResetGet);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.btnResetSet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.jsGetControlValue);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbControlIds);
            this.Controls.Add(this.listOfControls);
            this.Controls.Add(this.jsSetControlValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ClientBindingsEditor";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ClientBindingsEditor_Load);
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox jsSetControlValue;
        private System.Windows.Forms.TextBox jsGetControlValue;
        private System.Windows.Forms.ListView listOfControls;
        private System.Windows.Forms.ComboBox cmbControlIds;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAdvanced;
        private System.Windows.Forms.Button btnResetGet;
        private System.Windows.Forms.ImageList icons;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnResetSet;
        private System.Windows.Forms.ColumnHeader columnKey;
        private System.Windows.Forms.ColumnHeader controlID;
        private System.Windows.Forms.Panel pnlFooter;
        private Infragistics.Web.UI.Design.Resources.ImageButton Ok;
        private Infragistics.Web.UI.Design.Resources.ImageButton Cancel;
        private System.Windows.Forms.ImageList advancedButtonImages;
    }
}
