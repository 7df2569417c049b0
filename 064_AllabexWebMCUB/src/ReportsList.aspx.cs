/*
 * Shows the report list for one or more gate items as a two-column grid of rounded link cells. The
 * comma-separated "link" and "base" query values, with the user's current date, go to
 * ReportListData.GetList. The first link and first base select the item whose NAME becomes the
 * title. Each result row fills one cell, with its values HTML-encoded before use. In PreInit, a
 * GET with strip=1 switches to the strip master page and clears the theme.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Allabex.Web.MCUB
{
    public class ReportsList : System.Web.UI.Page
    {
        protected Label LabelTitle;
        protected PlaceHolder DOC;

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            DateTime iCurrentDate = CustomDateTime.ConvertToDateTime(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD);
            // Both "link" and "base" must be present, since a missing one fails at ToString.
            // linkIDs[0] must be numeric for the title lookup.
            string[] linkIDs = Request.QueryString["link"].ToString().Split(',');
            string[] arrTemp = Request.QueryString["base"].ToString().Split(',');
            DataTable list = ReportListData.GetList(iCurrentDate, linkIDs, arrTemp);
            string[] cb = ReportListData.SplitServerAndDB(arrTemp[0]);
            LabelTitle.Text = DocData.GetItemFromGate(cb[0], cb[1], Convert.ToInt32(linkIDs[0])).Tables[0].Rows[0]["NAME"].ToString();
            if (list.Rows.Count > 0)
            {
                bool isOdd = true;

                string html = "<table id='t1' align='center' cellspacing='5' cellpadding='0' border='0' width='99%'>";
                foreach (DataRow r in list.Rows)
                {
                    // isOdd marks a left cell, which opens a row. A right cell gets a 10% spacer
                    // before it and closes the row, so two results share one tr.
                    if (isOdd) html += "<tr>";
                    else html += "<td width='10%'></td>";
                    html += string.Format(@"<td width='45%'><div class='buble'>
                                <div class='top'>
                                    <img alt='' src='App_Themes/Desktop/round/0.gif' />
                                    <div>&nbsp;</div>
                                </div>
                            <div class='body'>
                                <a href='{1}'>
                                    <div>
                                        <table>
                                            <tr>
                                                <td align='center'>
                                                    <a href='{1}'>
                                                        <img border='0' src='images/{2}' id='img0' />
                                                    </a>
                                                </td>
                                                <td align='justify' style='font-size: 13px;'>
                                                    <a href='{1}'>{0}</a>
                                                </td>
                                            </tr>
                                        </table>
                                    </div>
                                </a>
                            </div>
                            <div class='bot'>
                                <img alt='' src='App_Themes/Desktop/round/0.gif' />
                                <div>&nbsp;</div>
                            </div>
                        </div></td>", Array.ConvertAll(r.ItemArray, o => (object)Server.HtmlEncode(Convert.ToString(o))));
                    if (!isOdd) html += "</tr>";
                    isOdd = !isOdd;
                }
                if (isOdd) html += "<td width='45%'></td></tr>";
                html += "</table>";
                DOC.Controls.Add(new LiteralControl(html));
            }
        }
        protected void Page_PreInit(object sender, EventArgs e)
        {
            // PreInit is the last stage where MasterPageFile and Theme may still be changed.
            // Requiring GET limits the strip layout to plain requests, not postbacks.
            if ((Request.QueryString["strip"] == "1") && (Request.RequestType == "GET"))
            {
                this.MasterPageFile = "~/DeskWideStrip.Master";
                this.Theme = "";
            }
        }
    }
}
