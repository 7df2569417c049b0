namespace Allabex.Web.MCUB
{
    public partial class DeloList
    {
        protected global::System.Web.UI.WebControls.Literal per_on_start;
        protected global::System.Web.UI.WebControls.Literal pagesturl;
        protected global::System.Web.UI.WebControls.PlaceHolder DOC1;
        protected global::System.Web.UI.HtmlControls.HtmlInputText inputfilt;
        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
    }
}
