/*
 * Shows weather markup by copying Base.Vars.WeatherHTML into the DOC literal on every load.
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
    public partial class pda_Weather : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            DOC.Text = Allabex.Web.MCUB.Base.Vars.WeatherHTML;
        }
    }
}
