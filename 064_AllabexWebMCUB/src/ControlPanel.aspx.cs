/*
 * Redirects each request to the page name that Base.SessionTrash holds under "CP_defPage", or to
 * FrontPage.aspx when that entry is missing, not a string, or empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Allabex.Web.MCUB
{
    public class ControlPanel : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string page = Base.SessionTrash["CP_defPage"] as string;
            if (string.IsNullOrEmpty(page))
                page = "FrontPage.aspx";
            Response.Redirect(page);
        }
    }
}
