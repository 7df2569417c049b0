namespace Allabex.Web.MCUB
{
    public partial class pda_ReportsList
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
        protected global::System.Web.UI.WebControls.HyperLink hlBack;
    }
}
