namespace Allabex.Web.MCUB
{
    public partial class pda_Weather
    {
        protected global::System.Web.UI.WebControls.Literal DOC;
    }
}
