namespace Allabex.Web.MCUB
{
    public partial class UserSettings
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::System.Web.UI.WebControls.Label lbUser;
        protected global::System.Web.UI.WebControls.CheckBox cbChange;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::Infragistics.WebUI.WebSchedule.WebDateChooser wdcCurrent1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Infragistics.WebUI.WebSchedule.WebDateChooser wdcBegin1;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::Infragistics.WebUI.WebSchedule.WebDateChooser wdcEnd1;
        protected global::System.Web.UI.WebControls.Button btOk;
        protected global::System.Web.UI.WebControls.Button btCancel;
    }
}
