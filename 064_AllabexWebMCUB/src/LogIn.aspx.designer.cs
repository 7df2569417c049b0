namespace Allabex.Web.MCUB
{
    public partial class LogIn
    {
        protected global::System.Web.UI.WebControls.Literal pageTitle;

        protected global::System.Web.UI.HtmlControls.HtmlForm WebBudgetAuth;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden ScrWidth;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden ScrHeight;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden LocationHost;

        protected global::System.Web.UI.WebControls.TextBox tbUser;

        protected global::System.Web.UI.WebControls.TextBox tbPassword;

        protected global::System.Web.UI.WebControls.Button btOk;

        protected global::System.Web.UI.WebControls.CheckBox PDAMode;

        protected global::System.Web.UI.WebControls.Literal lbInfo;
    }
}
