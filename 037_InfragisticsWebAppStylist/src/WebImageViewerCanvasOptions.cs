/*
 * A WinForms panel holds two check boxes that switch the header and footer on or off. It exposes
 * their checked states as read-only flags and raises ValueChanged whenever either box is toggled,
 * so a host can re-read both flags and redraw.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.AppStylist
{
    public class WebImageViewerCanvasOptions : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox header;
        private System.Windows.Forms.CheckBox footer;

        public WebImageViewerCanvasOptions()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because header and footer stay null until
            // that method creates them.
            SetupStyles();
        }

        /// <summary>
        /// Returns whether the header of the ImageViewer will be visible
        /// </summary>
        public bool HeaderVisble { get { return this.header.Checked; } }
        /// <summary>
        /// Returns whether the footer of the ImageViewer will be visible
        /// </summary>
        public bool FooterVisible { get { return this.footer.Checked; } }

        #region ValueChanged
        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged()
        {
            // With no subscribers the event field is null, so the check prevents a
            // NullReferenceException.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Both check boxes' CheckedChanged events land here. The original sender is dropped, so
        /// listeners receive this panel as sender and must read both flags.
        /// </summary>
        private void valueChanged(object sender, EventArgs e)
        {
            this.OnValueChanged();
        }
        #endregion //ValueChanged

        private void SetupStyles()
        {
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.header.BackColor = Color.Transparent;
            // A single Font instance is shared by both check boxes.
            Font font = new Font("Tahoma", 8.0F);
            this.header.Font = font;
            this.footer.Font = font;
            this.footer.BackColor = Color.Transparent;
        }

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebImageViewerCanvasOptions));
            this.header = new System.Windows.Forms.CheckBox();
            this.footer = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // header
            // 
            resources.ApplyResources(this.header, "header");
            this.header.Name = "header";
            this.header.UseVisualStyleBackColor = true;
            this.header.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // footer
            // 
            resources.ApplyResources(this.footer, "footer");
            this.footer.Name = "footer";
            this.footer.UseVisualStyleBackColor = true;
            this.footer.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // WebImageViewerCanvasOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.footer);
            this.Controls.Add(this.header);
            this.Name = "WebImageViewerCanvasOptions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
