namespace Allabex.Web.MCUB
{
    public partial class pda_DocViewEDS
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::System.Web.UI.WebControls.HiddenField Sign;
        protected global::System.Web.UI.WebControls.Label DocTitle;
        protected global::System.Web.UI.WebControls.Literal table_signs;
        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
        protected global::System.Web.UI.WebControls.HyperLink hlBack;
        protected global::System.Web.UI.WebControls.Literal Text0;
    }
}
