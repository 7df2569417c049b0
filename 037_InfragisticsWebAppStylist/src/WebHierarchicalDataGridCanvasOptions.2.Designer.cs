using System;

namespace Infragistics.Web.AppStylist
{
    partial class WebHierarchicalDataGridCanvasOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebHierarchicalDataGridCanvasOptions));
            this.columnGrouping = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // columnGrouping
            // 
            resources.ApplyResources(this.columnGrouping, "columnGrouping");
            this.columnGrouping.Name = "columnGrouping";
            this.columnGrouping.UseVisualStyleBackColor = true;
            this.columnGrouping.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // WebHierarchicalDataGridCanvasOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.columnGrouping);
            this.Name = "WebHierarchicalDataGridCanvasOptions";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox columnGrouping;
       
    }
}
