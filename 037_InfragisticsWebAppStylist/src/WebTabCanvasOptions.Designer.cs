namespace Infragistics.Web.AppStylist
{
    partial class WebTabCanvasOptions
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebTabCanvasOptions));
            this.roundedBackgroundCheckBox = new System.Windows.Forms.CheckBox();
            this.addButtonCheckBox = new System.Windows.Forms.CheckBox();
            this.closeButtonCheckBox = new System.Windows.Forms.CheckBox();
            this.overlapCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // roundedBackgroundCheckBox
            // 
            resources.ApplyResources(this.roundedBackgroundCheckBox, "roundedBackgroundCheckBox");
            this.roundedBackgroundCheckBox.Name = "roundedBackgroundCheckBox";
            this.roundedBackgroundCheckBox.UseVisualStyleBackColor = true;
            this.roundedBackgroundCheckBox.CheckedChanged += new System.EventHandler(this.roundedBackgroundCheckBox_CheckedChanged);
            // 
            // addButtonCheckBox
            // 
            resources.ApplyResources(this.addButtonCheckBox, "addButtonCheckBox");
            this.addButtonCheckBox.Name = "addButtonCheckBox";
            this.addButtonCheckBox.UseVisualStyleBackColor = true;
            this.addButtonCheckBox.CheckedChanged += new System.EventHandler(this.addButtonCheckBox_CheckedChanged);
            // 
            // closeButtonCheckBox
            // 
            resources.ApplyResources(this.closeButtonCheckBox, "closeButtonCheckBox");
            this.closeButtonCheckBox.Name = "closeButtonCheckBox";
            this.closeButtonCheckBox.UseVisualStyleBackColor = true;
            this.closeButtonCheckBox.CheckedChanged += new System.EventHandler(this.closeButtonCheckBox_CheckedChanged);
            // 
            // overlapCheckBox
            // 
            resources.ApplyResources(this.overlapCheckBox, "overlapCheckBox");
            this.overlapCheckBox.Name = "overlapCheckBox";
            this.overlapCheckBox.UseVisualStyleBackColor = true;
            this.overlapCheckBox.CheckedChanged += new System.EventHandler(this.overlapCheckBox_CheckedChanged);
            // 
            // WebTabCanvasOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.overlapCheckBox);
            this.Controls.Add(this.closeButtonCheckBox);
            this.Controls.Add(this.addButtonCheckBox);
            this.Controls.Add(this.roundedBackgroundCheckBox);
            this.Name = "WebTabCanvasOptions";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox roundedBackgroundCheckBox;
        private System.Windows.Forms.CheckBox addButtonCheckBox;
        private System.Windows.Forms.CheckBox closeButtonCheckBox;
        private System.Windows.Forms.CheckBox overlapCheckBox;
    }
}
