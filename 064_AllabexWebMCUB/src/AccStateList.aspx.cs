/*
 * Builds a two-column grid of link tiles from the rows AccStateListData.GetList returns, each tile
 * showing the row's text and image and linking to its url. Page_PreInit runs first and, for a GET
 * request with strip=1, switches to another master page and clears the theme. Page_Load checks the
 * connection, then assembles the whole table as one HTML string and adds it to the DOC placeholder
 * as a single literal. When the list is empty, nothing is added.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace Allabex.Web.MCUB
{
    public class AccStateList : System.Web.UI.Page
    {
        protected PlaceHolder DOC;
        protected HyperLink hlBack;

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            DataTable dt = AccStateListData.GetList();
            if (dt.Rows.Count > 0)
            {
                string doc = "<table id='t1' align='center' cellspacing='5' cellpadding='0' border='0' width='99%'>";
                // When counter is true, the next tile opens a new row. When it is false, the tile
                // goes on the right after a 10% spacer cell, so tiles alternate left and right.
                bool counter = true;
                foreach (DataRow row in dt.Rows)
                {
                    if (counter)
                        doc += "<tr>";
                    else
                        doc += "<td width='10%'></td>";

                    // Placeholders {0}, {1} and {2} take the row's text, url and image columns.
                    // They are inserted as they are, without HTML encoding.
                    doc += string.Format(@"<td width='45%'>
                            <div class='buble'>
                                <div class='top'>
                                    <img alt='' src='App_Themes/Desktop/round/0.gif'>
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
                            </div>
                        </td>", row["text"], row["url"], row["image"]);
                    // Only a right-hand tile closes the row, since it is the second tile of its
                    // pair.
                    if (!counter)
                    {
                        doc += "</tr>";
                    }
                    counter = !counter;
                }
                // An odd number of tiles leaves counter false and the last row half open. The row
                // is padded with a spacer and an empty 45% cell, then closed. For example, with
                // three rows: tile 1 left, tile 2 right closes the row, tile 3 left, then this
                // padding.
                if (!counter)
                {
                    doc += "<td width='10%'></td><td width='45%'></td></tr>";
                }
                doc += "</table>";
                DOC.Controls.Add(new LiteralControl(doc));
            }
        }

        protected void Page_PreInit(object sender, EventArgs e)
        {
            // Master page and theme can only be changed during PreInit, so this check cannot move
            // into Page_Load.
            if (Request.QueryString["strip"] == "1" && Request.RequestType == "GET")
            {
                this.MasterPageFile = "~/DeskWideStrip.Master";
                this.Theme = "";
            }
        }
    }
}
