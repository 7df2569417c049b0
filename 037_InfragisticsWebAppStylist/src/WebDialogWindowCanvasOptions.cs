using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.AppStylist
{
    public partial class WebDialogWindowCanvasOptions : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the checkboxes, so it must run before SetupStyles, which
        /// dereferences them.
        /// </summary>
        public WebDialogWindowCanvasOptions()
        {
            InitializeComponent();
            this.SetupStyles();
        }

        /// <summary>
        /// Gets whether the header is visible
        /// </summary>
        public bool HeaderVisble
        {
            get { return header.Checked; }
        }

        /// <summary>
        /// Gets whether the resizer is enabled
        /// </summary>
        public bool ResizerEnabled
        {
            get { return resizerEnabled.Checked; }
        }

        /// <summary>
        /// Gets whether the maximize button is visible
        /// </summary>
        public bool MaximizeButtonVisible
        {
            get { return maximizeButton.Checked; }
        }

        /// <summary>
        /// Gets whether the minimize button is visible
        /// </summary>
        public bool MinimizeButtonVisible
        {
            get { return minimizeButton.Checked; }
        }

        /// <summary>
        /// Gets whether the close button is visible
        /// </summary>
        public bool CloseButton
        {
            get { return closeButton.Checked; }
        }

        /// <summary>
        /// Occurs when one of the options changes
        /// </summary>
        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged()
        {
            // This is raised for a change to any of the five checkboxes. The argument is always
            // EventArgs.Empty, so handlers read the option properties to learn the new state.
            if (this.ValueChanged != null) 
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for all five checkboxes. It fires on programmatic changes
        /// as well as on user clicks.
        /// </summary>
        private void valueChanged(object sender, EventArgs e)
        {
            this.OnValueChanged();
        }

        /// <summary>
        /// This runs after InitializeComponent, so these colors and the shared Tahoma 8pt font
        /// replace anything ApplyResources set.
        /// </summary>
        private void SetupStyles()
        {
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            Font font = new Font("Tahoma", 8.0F);
            this.header.BackColor = Color.Transparent;
            this.header.Font = font;

            this.resizerEnabled.BackColor = Color.Transparent;
            this.resizerEnabled.Font = font;

            this.maximizeButton.BackColor = Color.Transparent;
            this.maximizeButton.Font = font;

            this.minimizeButton.BackColor = Color.Transparent;
            this.minimizeButton.Font = font;
        }
        
    }
}
