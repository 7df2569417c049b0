namespace Allabex.Web.MCUB
{
    public partial class pda_MapMenu
    {
        protected global::System.Web.UI.WebControls.Literal DOC;
    }
}
