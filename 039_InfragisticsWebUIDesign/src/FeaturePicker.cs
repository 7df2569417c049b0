/*
 * Shows a blank white form with no control box, built entirely by InitializeComponent.
 */
using System.Windows.Forms;
using Infragistics.Shared;
namespace Infragistics.Web.UI.Design
{
    public partial class FeaturePicker : Form
    {
        public FeaturePicker()
        {
            InitializeComponent();
        }
    }
}
