namespace Infragistics.Web.AppStylist
{
    partial class WebDialogWindowCanvasOptions
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebDialogWindowCanvasOptions));
            this.header = new System.Windows.Forms.CheckBox();
            this.resizerEnabled = new System.Windows.Forms.CheckBox();
            this.maximizeButton = new System.Windows.Forms.CheckBox();
            this.minimizeButton = new System.Windows.Forms.CheckBox();
            this.closeButton = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // header
            // 
            resources.ApplyResources(this.header, "header");
            this.header.Checked = true;
            this.header.CheckState = System.Windows.Forms.CheckState.Checked;
            this.header.Name = "header";
            this.header.UseVisualStyleBackColor = true;
            this.header.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // resizerEnabled
            // 
            resources.ApplyResources(this.resizerEnabled, "resizerEnabled");
            this.resizerEnabled.Name = "resizerEnabled";
            this.resizerEnabled.UseVisualStyleBackColor = true;
            this.resizerEnabled.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // maximizeButton
            // 
            resources.ApplyResources(this.maximizeButton, "maximizeButton");
            this.maximizeButton.Checked = true;
            this.maximizeButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.maximizeButton.Name = "maximizeButton";
            this.maximizeButton.UseVisualStyleBackColor = true;
            this.maximizeButton.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // minimizeButton
            // 
            resources.ApplyResources(this.minimizeButton, "minimizeButton");
            this.minimizeButton.Checked = true;
            this.minimizeButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.UseVisualStyleBackColor = true;
            this.minimizeButton.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "closeButton");
            this.closeButton.Checked = true;
            this.closeButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closeButton.Name = "closeButton";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.minimizeButton);
            this.Controls.Add(this.maximizeButton);
            this.Controls.Add(this.resizerEnabled);
            this.Controls.Add(this.header);
            this.Name = "WebDialogWindowCanvasOptions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox header;
        private System.Windows.Forms.CheckBox resizerEnabled;
        private System.Windows.Forms.CheckBox maximizeButton;
        private System.Windows.Forms.CheckBox minimizeButton;
        private System.Windows.Forms.CheckBox closeButton;
    }
}
