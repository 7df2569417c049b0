/*
 * Holds four checkboxes that set preview options for the WebTab AppStylist and exposes each one as
 * a read-only bool property. A change to any checkbox raises ValueChanged with empty event args,
 * so listeners re-read the properties to rebuild the preview.
 */
namespace Infragistics.Web.AppStylist
{
    using System.Windows.Forms;

    public partial class WebTabCanvasOptions : UserControl
    {
        public WebTabCanvasOptions()
        {
            InitializeComponent();
        }
        public bool Overlap
        {
            get
            {
                return overlapCheckBox.Checked;
            }
        }

        public bool CloseButton
        {
            get
            {
                return closeButtonCheckBox.Checked;
            }
        }

        public bool AddNewTabButton
        {
            get
            {
                return addButtonCheckBox.Checked;
            }
        }

        public bool RoundedBackground
        {
            get
            {
                return roundedBackgroundCheckBox.Checked;
            }
        }

        // Define the event
        public event System.EventHandler ValueChanged;

        /// <summary>
        /// Raises ValueChanged only when a handler is attached; with no subscribers, a checkbox
        /// change does nothing more.
        /// </summary>
        protected virtual void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// All four CheckedChanged handlers feed the same event, so a listener cannot tell from the
        /// event alone which option changed.
        /// </summary>
        private void closeButtonCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.OnValueChanged();
        }

        private void addButtonCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.OnValueChanged();
        }

        private void overlapCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.OnValueChanged();
        }

        private void roundedBackgroundCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.OnValueChanged();
        }
    }
}
