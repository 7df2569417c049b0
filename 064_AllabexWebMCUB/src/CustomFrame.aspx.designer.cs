namespace Allabex.Web.MCUB
{
    public partial class CustomFrame
    {
        protected global::System.Web.UI.WebControls.Literal DOC;
    }
}
