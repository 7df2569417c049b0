namespace Allabex.Web.MCUB
{
    public partial class DeskWide
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder Content;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCPBottom;
    }
}
