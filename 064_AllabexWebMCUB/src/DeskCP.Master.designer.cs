namespace Allabex.Web.MCUB
{
    public partial class DeskCP
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::Infragistics.WebUI.WebSchedule.WebDateChooser WebDateChooser2;

        protected global::System.Web.UI.WebControls.Label LabelToDate;

        protected global::System.Web.UI.WebControls.Literal ControlPanelTableRows;

        protected global::Infragistics.Web.UI.NavigationControls.WebExplorerBar BlockRight;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder Content;

        protected global::Allabex.Web.MCUB.Blocks.AllabexNews KSNews;
    }
}
