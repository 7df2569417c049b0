/*
 * Redirects to a relative URL taken from the query string, refusing protocol-relative forms and
 * any containing a backslash, tab or line break.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Allabex.Web.MCUB
{
    public partial class pda_CustomFrame : System.Web.UI.Page
    {
        #region -- Events --
        protected void Page_Load(object sender, EventArgs e)
        {
            string url = (Request.QueryString["url"] ?? string.Empty).Trim();
            Uri target;
            if (url.Length > 0 && Uri.TryCreate(url, UriKind.Relative, out target)
                && !url.StartsWith("//") && url.IndexOfAny(new[] { '\\', '\t', '\r', '\n' }) < 0)
                Response.Redirect(url, true);
            // Runs only for a refused or empty URL, because Redirect with true already ends the
            // response.
            Response.End();
        } 
        #endregion

    }
}
