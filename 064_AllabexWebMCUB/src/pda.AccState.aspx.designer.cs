namespace Allabex.Web.MCUB
{
    public partial class pda_AccState
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::System.Web.UI.WebControls.TextBox tbDate;
        protected global::System.Web.UI.WebControls.TextBox tbAccount;
        protected global::System.Web.UI.WebControls.Label AccName;
        protected global::System.Web.UI.WebControls.PlaceHolder DOC;
        protected global::System.Web.UI.WebControls.HyperLink hlBack;
    }
}
