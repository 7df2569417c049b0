/*
 * Runs on each load of a page that uses this master page: it calls Base.CheckConnection, then
 * clears Base.RequestTrash, then marks the response as not cacheable.
 */
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using st = System.Threading;
using Base = Allabex.Web.MCUB.Base;

namespace Allabex.Web.MCUB
{
    public partial class DeskWide : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            Base.RequestTrash.Clear();

            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        }
    }
}
