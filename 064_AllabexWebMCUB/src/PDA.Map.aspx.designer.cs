namespace Allabex.Web.MCUB
{
    public partial class pda_Map
    {
        protected global::System.Web.UI.WebControls.Literal DOC;
        protected global::System.Web.UI.WebControls.Literal IPhoneMode;
    }
}
