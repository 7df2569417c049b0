namespace Allabex.Web.MCUB
{
    public partial class Dictionary
    {
        protected global::System.Web.UI.WebControls.Literal retrowurl;

        protected global::System.Web.UI.WebControls.Literal pagesturl;

        protected global::System.Web.UI.HtmlControls.HtmlInputText inputfilt;

        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
    }
}
