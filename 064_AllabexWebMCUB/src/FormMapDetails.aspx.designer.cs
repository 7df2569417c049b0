namespace Allabex.Web.MCUB
{
    public partial class FormMapDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

        protected global::System.Web.UI.WebControls.Label lbText;

        protected global::Infragistics.WebUI.UltraWebTab.UltraWebTab uwta;
    }
}
