namespace Allabex.Web.MCUB
{
    public partial class AjaxHandler
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
