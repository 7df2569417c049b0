namespace Allabex.Web.MCUB
{
    public partial class pda_DeloList
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.HiddenField Opener;

        protected global::System.Web.UI.WebControls.HiddenField varn;

        protected global::System.Web.UI.WebControls.HiddenField pagest;

        protected global::System.Web.UI.WebControls.PlaceHolder DOC;

        protected global::System.Web.UI.WebControls.PlaceHolder phPaging;
    }
}
