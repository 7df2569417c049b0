public partial class pda_DateSelect
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.HiddenField Opener;
    protected global::System.Web.UI.WebControls.Calendar Calendar1;
}
