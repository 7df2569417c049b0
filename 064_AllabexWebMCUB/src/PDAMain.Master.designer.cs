namespace Allabex.Web.MCUB
{
    public partial class PDAMain
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder Viewport;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder Content;
    }
}
