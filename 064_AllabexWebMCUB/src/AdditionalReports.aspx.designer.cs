namespace Allabex.Web.MCUB
{
    public partial class AdditionalReports
    {
        protected global::System.Web.UI.WebControls.Label LabelTitle;
        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
    }
}
