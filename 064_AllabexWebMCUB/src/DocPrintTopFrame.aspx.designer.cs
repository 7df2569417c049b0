namespace Allabex.Web.MCUB
{
    public partial class DocPrintTopFrame
    {
        protected global::System.Web.UI.WebControls.Literal Text0;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Literal doc_link;
        protected global::System.Web.UI.WebControls.Literal doc_base;
    }
}
