/*
 * Declares a public class with only an empty constructor, so it holds no state and does no work.
 */
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.WebUI;
using System.Web.SessionState;
using Infragistics.Web.AppStyling.UI;
using WSL = Infragistics.Web.AppStyling.UI;
using System.Windows.Forms;
using Infragistics.WebUI.Shared;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
    public class CustomPropertyManager
    {
        public CustomPropertyManager() { }
    }
}
