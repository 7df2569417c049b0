using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.AppStylist
{
    /// <summary>
    /// Provides options about using certain features of the webdatagrid designer canvas.
    /// </summary>
    public partial class WebDataGridCanvasOptions : UserControl
    {
        #region Ctor & init
        /// <summary>
        /// Constructor for WebDataGridOptions
        /// </summary>
        public WebDataGridCanvasOptions()
        {
            InitializeComponent();
            this.SetupStyles();
        }

        /// <summary>
        /// Runs after InitializeComponent, so these values override the designer's. Only pager and
        /// sorting get the Tahoma font and transparent background.
        /// </summary>
        private void SetupStyles()
        {
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            Font txtFont = new Font("Tahoma", 8);
            this.pager.BackColor = Color.Transparent;
            this.pager.Font = txtFont;
            this.sorting.BackColor = Color.Transparent;
            this.sorting.Font = txtFont;
        }
        #endregion //Ctor & init

        #region Props

        /// <summary>
        /// Gets whether the Pager should be visible.
        /// </summary>
        public bool PagerVisible
        {
            // Pager and sorting start checked. Add-new-row, row selectors, filtering, footer,
            // column moving, column fixing, virtual scrolling and summaries start unchecked.
            get { return this.pager.Checked; }
        }

        /// <summary>
        /// Gets whether the sorting should be enabled.
        /// </summary>
        public bool SortingEnabled
        {
            get { return this.sorting.Checked; }
        }

        /// <summary>
        /// Gets whether the add new row should be enabled.
        /// </summary>
        public bool AddNewRowEnabled
        {
            get { return this.addnewrow.Checked; }
        }

        /// <summary>
        /// Gets whether the row selectors should be added.
        /// </summary>
        public bool RowSelectorsEnabled
        {
            get { return this.rowselectors.Checked; }
        }

        /// <summary>
        /// Gets whether filtering should be enabled.
        /// </summary>
        public bool FilteringEnabled
        {
            get { return this.filtering.Checked; }
        }

        /// <summary>
        /// Gets whether the filter row alignment has been set to top.
        /// </summary>
        public bool FilterAlignmentTop
        {
            // False means the bottom radio button is selected. Top is checked by default.
            get { return this.filterTop.Checked; }
        }

        /// <summary>
        /// Gets whether the grid footer should be displayed.
        /// </summary>
        public bool Footer 
        {
            get { return this._footer.Checked; }
        }

        /// <summary>
        /// Gets whether the column moving should be enabled.
        /// </summary>
        public bool ColumnMovingEnabled
        {
            get { return this._columnMoving.Checked; }
        }

        /// <summary>
        /// Gets whether the column fixing should be enabled.
        /// </summary>
        public bool ColumnFixingEnabled
        {
            get { return this.columnFixing.Checked; }
        }

        /// <summary>
        /// Gets whether the virtual scrolling should be enabled.
        /// </summary>
        public bool VirtualScrollingEnabled
        {
            get { return this.virtualScrolling.Checked; }
        }

        /// <summary>
        /// Gets whether the footer summaries should be enabled.
        /// </summary>
        public bool SummaryRowEnabled
        {
            get { return this.footerSummaries.Checked; }
        }

        #endregion //Props

        #region Events

        /// <summary>
        /// An eventhandler which fires when any of the checkboxes has been checked.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The method that raises the <see cref="ValueChanged"/> event.
        /// </summary>
        protected virtual void OnValueChanged()
        {
            // Skips raising the event when nobody has subscribed.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        #endregion //Events

        #region Private methods

        /// <summary>
        /// Shared CheckedChanged handler for every checkbox and both filter radio buttons.
        /// Switching the radio pair fires it twice, once for the button being unchecked and once
        /// for the button being checked.
        /// </summary>
        private void valueChanged(object sender, EventArgs e)
        {
            this.OnValueChanged();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //Dispose

        #endregion //Private methods		
    }
}
