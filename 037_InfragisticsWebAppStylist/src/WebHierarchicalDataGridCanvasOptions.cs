using System.Windows.Forms;
using System.Resources;
using System.Web.UI.WebControls;

namespace Infragistics.Web.AppStylist
{
    /// <summary>
    /// User control class containing the canvas options for the WebHierarchicalDataGrid.
    /// </summary>
    public partial class WebHierarchicalDataGridCanvasOptions : UserControl
    {
        #region Constructor
        /// <summary>
        /// SetupStyles must run after InitializeComponent, since it styles the columnGrouping
        /// checkbox created there.
        /// </summary>
        public WebHierarchicalDataGridCanvasOptions()
        {
            InitializeComponent();

            //initialize CanvasOptions parameters
            SetupStyles();
        }
        #endregion
    }
}
