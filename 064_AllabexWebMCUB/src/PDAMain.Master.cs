/*
 * Master page for the PDA pages that calls Clear on Base.RequestTrash each time a page using it
 * loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace Allabex.Web.MCUB
{
    public partial class PDAMain : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.RequestTrash.Clear();
        }
    }
}
