namespace Allabex.Web.MCUB
{
    public partial class DeskWithMenu
    {
        protected global::System.Web.UI.WebControls.Literal ScrHeightTxt;
        protected global::System.Web.UI.WebControls.Literal ScrHeightTxt2;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.WebControls.Literal BodyBegin;
        protected global::Allabex.Web.MCUB.Blocks.ControlPanelMenu ControlPanelMenu1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCPRight;
        protected global::System.Web.UI.HtmlControls.HtmlImage btMenushow;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl CPBlockLeft;
        protected global::Infragistics.Web.UI.WebScriptManager WebScriptManager1;
        protected global::Infragistics.Web.UI.NavigationControls.WebExplorerBar LeftMenu;
        protected global::System.Web.UI.WebControls.Literal BlockLeft;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder Content;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCPBottom;
    }
}
