/*
 * Builds a page of extra reports for the section named by the id query parameter. It checks the
 * connection, reads the page title from armReportsFromCP by Link, and keeps the default title
 * unless exactly one row matches. Each item from ReportListData.GetAddReportsItems then becomes a
 * bubble cell, two cells to a table row. The finished markup is added to the DOC placeholder as
 * one literal.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;


namespace Allabex.Web.MCUB
{
    public partial class AdditionalReports : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            Base.CheckConnection();
            // Stays 0 when the id parameter is missing or empty, so the title lookup and the item
            // list both use Link 0; a non-numeric id makes Convert.ToInt32 throw.
            int id = 0;
            //Получение параметров
            string title = "Дополнительно";

            //Проверка наличия параметров
            if (!String.IsNullOrEmpty(Request.QueryString["id"]))
            {
                id = Convert.ToInt32(Request.QueryString["id"]);
            }

            //Получение Загоовка отчета
            string sql = String.Format("SELECT * FROM [armReportsFromCP] WHERE Link={0}", id);
            DataSet ds = SqlCommon.ExecuteDataSet(sql);
            // Zero rows, several rows or a null result all leave the default title in place.
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                title = ds.Tables[0].Rows[0]["Note"].ToString();
            }

            LabelTitle.Text = title;

            //Получение списка отчетов
            //Генерация кода
            bool tfr = true;
            string html = "<table id='t1' align='center' cellspacing='5' cellpadding='0' border='0' width='99%'>";
            DataTable reportItems = Allabex.Web.MCUB.ReportListData.GetAddReportsItems(id);
            foreach (DataRow dr in reportItems.Rows)
            {
                // When tfr is true the item opens a new row; when it is false it is the second
                // item of the row and gets a 10% spacer cell before it.
                if (tfr)
                {
                    html += "<tr>";
                }
                else
                {
                    html += "<td width='10%'></td>";
                }

                // Placeholder {0} receives an empty string that the template never uses; url fills
                // all three links, text is the caption and image is a file name under images/.
                html += String.Format("<td width='45%'><div class='buble'><div class='top'><img alt='' src='App_Themes/Desktop/round/0.gif'><div>&nbsp;</div></div><div class='body'><a href='{1}'><div><table><tr><td align='center'><a href='{1}'><img border='0' src='images/{3}' id='img0' /></a></td><td align='justify' style='font-size: 13px;'><a href='{1}'>{2}</a></td></tr></table></div></a></div><div class='bot'><img alt='' src='App_Themes/Desktop/round/0.gif'><div>&nbsp;</div></div></div></td>", "", dr["url"], dr["text"], dr["image"]);
                if (!tfr)
                {
                    html += "</tr>";
                }

                // Alternates first and second position, so items 1 and 2 share a row, item 3 opens
                // the next row, and so on.
                tfr = !tfr;
            }
            if (tfr)
            {
                html += "<td width='45%'></td></tr>";
            }
            html += "</table>";

            //Размещение отчетов
            DOC.Controls.Add(new LiteralControl(html));
        }
    }
}
