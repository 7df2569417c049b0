namespace Allabex.Web.MCUB
{
    public partial class pda_DeloEdit
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.HiddenField hfSelPor;
        protected global::System.Web.UI.WebControls.HiddenField hfPorAuthor;
        protected global::System.Web.UI.WebControls.HiddenField hfUserRef;
        protected global::System.Web.UI.WebControls.HiddenField hfIspCount;
        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
    }
}
