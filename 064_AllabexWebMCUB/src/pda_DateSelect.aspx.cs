/*
 * Date picker page. The first load preselects the date from initial and keeps opener in a hidden
 * field, so the value survives the postback. Choosing a date redirects to opener with ?date=
 * appended, or to a bare relative ?date= when opener is not local.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class pda_DateSelect : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            try
            {
                // An initial value that is missing or cannot be parsed is ignored, and the
                // calendar keeps its default.
                Calendar1.SelectedDate = Convert.ToDateTime(Request["initial"]);
                Calendar1.VisibleDate = Calendar1.SelectedDate;
            }
            catch
            {}


            Opener.Value = Request["opener"];
         }
    }
    protected void Calendar1_SelectionChanged(object sender, EventArgs e)
    {
        string target = Opener.Value;
        if (!IsLocalUrl(target))
            target = "";
        Response.Redirect(target + "?date=" + Calendar1.SelectedDate.ToShortDateString());
    }

    /// <summary>
    /// Empty input counts as local. Control characters are rejected, and so are leading //, /\ or
    /// \, which browsers can read as another host. Anything else must parse as a relative Uri.
    /// </summary>
    private static bool IsLocalUrl(string url)
    {
        if (String.IsNullOrEmpty(url))
            return true;
        foreach (char c in url)
        {
            if (Char.IsControl(c))
                return false;
        }
        string trimmed = url.Trim();
        if (trimmed.StartsWith("//") || trimmed.StartsWith("/\\") || trimmed.StartsWith("\\"))
            return false;
        Uri uri;
        return Uri.TryCreate(trimmed, UriKind.Relative, out uri);
    }
}
