namespace Allabex.Web.MCUB
{
    public partial class pda_DeloNavigator
    {
        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
        protected global::System.Web.UI.WebControls.HyperLink hlBack;
    }
}
