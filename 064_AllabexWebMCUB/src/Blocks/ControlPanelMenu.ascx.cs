/*
 * Renders a top menu line of level-0 links from MenuData.GetMainMenu, joined by " | ". The
 * finished HTML is cached in Base.SessionTrash under "TopMenu", so later loads reuse it without
 * reading the menu again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Data;

namespace Allabex.Web.MCUB.Blocks
{
    public class ControlPanelMenu : System.Web.UI.UserControl
    {
        protected Literal DOC;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Base.SessionTrash["TopMenu"] != null)
            {
                DOC.Text = Base.SessionTrash["TopMenu"].ToString();
            }
            else
            {
                StringCollection items = new StringCollection();
                DataTable dt = MenuData.GetMainMenu();
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    if ((int)row["level"] == 0)
                    {
                        items.Add(string.Format("<a href='{0}'>{1}</a>", row["url"], row["text"]));
                        i++;
                    }
                    // The limit is checked after every row, so non-PDA users get at most three
                    // links, while PDA users get every level-0 row.
                    if (i >= 3 && !Base.Vars.User.IsPDA)
                    {
                        break;
                    }
                }
                string[] str = new string[items.Count];
                items.CopyTo(str, 0);
                // The same string goes to the literal and to the session cache in one assignment.
                Base.SessionTrash["TopMenu"] = DOC.Text = string.Join(" | ", str);
            }
        }
    }
}
