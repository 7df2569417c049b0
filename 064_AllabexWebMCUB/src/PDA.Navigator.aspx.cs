/*
 * Shows the PDA Delo navigator after a connection check: two icon links into pda.DeloList.aspx,
 * mode 0 for items with assignments and mode 1 for items for review.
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
    public partial class pda_DeloNavigator : System.Web.UI.Page
    {
        #region -- Events --
        protected void Page_Load(object sender, EventArgs e)
        {    
            Base.CheckConnection();

            string itemHtml = string.Format("<span class='reportlist'><a href='{1}'><img src='images/{2}'><br />{0}</a></span>",
                        "С поручениями", "pda.DeloList.aspx?mode=0", "notePcc_1.png");
            DOC.Controls.Add(new LiteralControl(itemHtml));

            itemHtml = string.Format("<span class='reportlist'><a href='{1}'><img src='images/{2}'><br />{0}</a></span>",
                        "На ознакомлении", "pda.DeloList.aspx?mode=1", "notePcc_1.png");
            DOC.Controls.Add(new LiteralControl(itemHtml));

            // Line breaks add space below the two icons.
            DOC.Controls.Add(new LiteralControl("<BR /><BR /><BR /><BR /><BR /><BR />"));
        }
        #endregion

    }
}
