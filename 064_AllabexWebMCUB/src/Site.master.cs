/*
 * Main master page holding the control panel menu; each load calls Base.CheckConnection and then
 * empties Base.RequestTrash, as the strip master page also does.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Allabex.Web.MCUB
{
    public class Site : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder head;
        protected Blocks.ControlPanelMenu ControlPanelMenu1;
        protected ContentPlaceHolder Content;

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            Base.RequestTrash.Clear();
        }
    }
}
