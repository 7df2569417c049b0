namespace Infragistics.Web.AppStylist
{
    partial class WebDataGridCanvasOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebDataGridCanvasOptions));
            this.pager = new System.Windows.Forms.CheckBox();
            this.sorting = new System.Windows.Forms.CheckBox();
            this.addnewrow = new System.Windows.Forms.CheckBox();
            this.rowselectors = new System.Windows.Forms.CheckBox();
            this.filtering = new System.Windows.Forms.CheckBox();
            this._footer = new System.Windows.Forms.CheckBox();
            this.filterAlignment = new System.Windows.Forms.GroupBox();
            this.filterBottom = new System.Windows.Forms.RadioButton();
            this.filterTop = new System.Windows.Forms.RadioButton();
            this._columnMoving = new System.Windows.Forms.CheckBox();
            this.columnFixing = new System.Windows.Forms.CheckBox();
            this.virtualScrolling = new System.Windows.Forms.CheckBox();
            this.footerSummaries = new System.Windows.Forms.CheckBox();
            this.filterAlignment.SuspendLayout();
            this.SuspendLayout();
            // 
            // pager
            // 
            resources.ApplyResources(this.pager, "pager");
            this.pager.Checked = true;
            this.pager.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pager.Name = "pager";
            this.pager.UseVisualStyleBackColor = true;
            this.pager.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // sorting
            // 
            resources.ApplyResources(this.sorting, "sorting");
            this.sorting.Checked = true;
            this.sorting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sorting.Name = "sorting";
            this.sorting.UseVisualStyleBackColor = true;
            this.sorting.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // addnewrow
            // 
            resources.ApplyResources(this.addnewrow, "addnewrow");
            this.addnewrow.Name = "addnewrow";
            this.addnewrow.UseVisualStyleBackColor = true;
            this.addnewrow.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // rowselectors
            // 
            resources.ApplyResources(this.rowselectors, "rowselectors");
            this.rowselectors.Name = "rowselectors";
            this.rowselectors.UseVisualStyleBackColor = true;
            this.rowselectors.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // filtering
            // 
            resources.ApplyResources(this.filtering, "filtering");
            this.filtering.Name = "filtering";
            this.filtering.UseVisualStyleBackColor = true;
            this.filtering.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // _footer
            // 
            resources.ApplyResources(this._footer, "_footer");
            this._footer.Name = "_footer";
            this._footer.UseVisualStyleBackColor = true;
            this._footer.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // filterAlignment
            // 
            this.filterAlignment.Controls.Add(this.filterBottom);
            this.filterAlignment.Controls.Add(this.filterTop);
            this.filterAlignment.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.filterAlignment, "filterAlignment");
            this.filterAlignment.Name = "filterAlignment";
            this.filterAlignment.TabStop = false;
            // 
            // filterBottom
            // 
            resources.ApplyResources(this.filterBottom, "filterBottom");
            this.filterBottom.Name = "filterBottom";
            this.filterBottom.UseVisualStyleBackColor = true;
            this.filterBottom.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // filterTop
            // 
            resources.ApplyResources(this.filterTop, "filterTop");
            this.filterTop.Checked = true;
            this.filterTop.Name = "filterTop";
            this.filterTop.TabStop = true;
            this.filterTop.UseVisualStyleBackColor = true;
            this.filterTop.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // _columnMoving
            // 
            resources.ApplyResources(this._columnMoving, "_columnMoving");
            this._columnMoving.Name = "_columnMoving";
            this._columnMoving.UseVisualStyleBackColor = true;
            this._columnMoving.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // columnFixing
            // 
            resources.ApplyResources(this.columnFixing, "columnFixing");
            this.columnFixing.Name = "columnFixing";
            this.columnFixing.UseVisualStyleBackColor = true;
            this.columnFixing.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // virtualScrolling
            // 
            resources.ApplyResources(this.virtualScrolling, "virtualScrolling");
            this.virtualScrolling.Name = "virtualScrolling";
            this.virtualScrolling.UseVisualStyleBackColor = true;
            this.virtualScrolling.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // footerSummaries
            // 
            resources.ApplyResources(this.footerSummaries, "footerSummaries");
            this.footerSummaries.Name = "footerSummaries";
            this.footerSummaries.UseVisualStyleBackColor = true;
            this.footerSummaries.CheckedChanged += new System.EventHandler(this.valueChanged);
            // 
            // WebDataGridCanvasOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.footerSummaries);
            this.Controls.Add(this.virtualScrolling);
            this.Controls.Add(this.columnFixing);
            this.Controls.Add(this._columnMoving);
            this.Controls.Add(this.filterAlignment);
            this.Controls.Add(this._footer);
            this.Controls.Add(this.filtering);
            this.Controls.Add(this.rowselectors);
            this.Controls.Add(this.addnewrow);
            this.Controls.Add(this.sorting);
            this.Controls.Add(this.pager);
            this.Name = "WebDataGridCanvasOptions";
            this.filterAlignment.ResumeLayout(false);
            this.filterAlignment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox pager;
        private System.Windows.Forms.CheckBox sorting;
        private System.Windows.Forms.CheckBox addnewrow;
        private System.Windows.Forms.CheckBox rowselectors;
        private System.Windows.Forms.CheckBox filtering;
        private System.Windows.Forms.CheckBox _footer;
        private System.Windows.Forms.GroupBox filterAlignment;
        private System.Windows.Forms.RadioButton filterBottom;
        private System.Windows.Forms.RadioButton filterTop;
        private System.Windows.Forms.CheckBox _columnMoving;
        private System.Windows.Forms.CheckBox columnFixing;
        private System.Windows.Forms.CheckBox virtualScrolling;
        private System.Windows.Forms.CheckBox footerSummaries;
    }
}
