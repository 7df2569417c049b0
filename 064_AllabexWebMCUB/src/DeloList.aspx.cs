/*
 * Lists documents from one folder of the Delo database as a filtered, paged HTML table. The mode
 * parameter picks the folder and the caption, filt becomes a DataTable.Select expression, and
 * pagest is the row offset of the page shown. The period in per is checked and echoed into the
 * page and the paging links. Page_PreInit can swap the master page for the strip layout before any
 * of this runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Globalization;

namespace Allabex.Web.MCUB
{
    public partial class DeloList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            Base.CheckConnection();

            // Convert.ToInt32 gives 0 when a parameter is absent, so the defaults are mode 0 and
            // the first row; non-numeric text throws.
            int mode = Convert.ToInt32(Request.QueryString["mode"]);
            int pagest = Convert.ToInt32(Request.QueryString["pagest"]);


            // Base address that the page's paging script builds on.
            pagesturl.Text = String.Format("DeloList.aspx?strip=1&mode={0}", mode);
            int per_day = 7;
            int per_month = 0;
            try
            {
                // Tokens like "7D" take the day branch; LastIndexOf must be above 0, so at least
                // one character has to come before the D. Anything else is read as months, for
                // example "3M". A missing per throws inside the try, which leaves the defaults of
                // 7 days and 0 months.
                if (Request.QueryString["per"].LastIndexOf('D')>0)
                {
                    per_day = Convert.ToInt32(Request.QueryString["per"].Replace("D", ""));
                    per_month = 0;
                }
                else
                {
                    per_day = 0;
                    per_month = Convert.ToInt32(Request.QueryString["per"].Replace("M", ""));
                }
            }
            catch (Exception)
            {
            }

            // Out-of-range periods end the load with nothing rendered. Text such as "abc" sets
            // per_day to 0 before the month parse fails, so both values are 0 and the next check
            // returns as well.
            if (per_month < 0 || per_month > 12) return;
            if (per_day < 0 || per_day > 100) return;
            if (per_day == 0 && per_month == 0) return;

            // Rebuilds the token in canonical form; for example "03M" becomes "3M", and the paging
            // links carry this value.
            string per_id = per_month > 0 ? per_month + "M" : per_day + "D";
            per_on_start.Text = per_id;

            String filt = Request.QueryString["filt"];
            if (filt == null)
                filt = "";

            inputfilt.Value = filt;
            
            //Получаем Линк на папку материалы
            string sql = String.Format("select link from DOCUMENTS where DOC_TIP = 3 and NAME = '{0}'", mode == 0 ? "Поручения" : "Необработанные");
            // Mode 0 selects one folder name and any other mode selects the other; the returned
            // link is passed to the stored procedure below.
            String link_materials = SqlCommon.ExecuteScalar(Base.Vars.DeloConnectionString, sql);

            //Получаем список материалов за В ПАПКЕ
            sql = String.Format("exec DP_GET_DOCUMENTS 2, {0}, 'REG_DATE'", link_materials);
            DataTable ResTable = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, sql);

            String strFilter = "";
            DOC1.Controls.Add(new LiteralControl(mode == 0 ? "Документы с поручениями" : "Документы на ознакомлении"));

            //Включаем режим фильтрации
            string[] fields = new string[] { "img", "name", "reg_num", "reg_date", "cor_name" };
            string[] captions = new string[] { "№", "Название", "Рег.№", "Рег.дата", "Корреспондент" };
            string html = String.Format("<table cellspacing=\"0\" class='dict shadowon'><tr>");
            // Each column adds its header cell. When a filter is present, string columns add a
            // LIKE term and decimal columns add an equality term, all joined with OR; columns of
            // other types add nothing. Every field must exist in ResTable, otherwise Columns[fld]
            // is null.
            for (int i = 0; i < fields.Length; i++)
            {
                html += String.Format("<th>{0}</th>", captions[i]);
                if (filt != "")
                {
                    string fld = fields[i];
                    if (ResTable.Columns[fld].DataType == typeof(string))
                    {
                        if (strFilter != "")
                            strFilter += " OR ";
                        // Doubling quotes and bracketing asterisks keep the text literal inside
                        // the Select syntax; for example O'Neil gives ([name] LIKE '*O''Neil*').
                        strFilter += "([" + fld + "] LIKE '*" +filt.Replace("'","''").Replace("*", "[*]") + "*')";
                    }
                    else if (ResTable.Columns[fld].DataType == typeof(decimal))
                    {
                        try
                        {
                            // Parsing uses the current culture; text that is not a number skips
                            // only this column's term.
                            decimal chislo = decimal.Parse(filt);
                            if (strFilter != "")
                                strFilter += " OR ";
                            strFilter += "([" + fld + "]='" + chislo.ToString() + "')";
                        }
                        catch
                        {}
                    }
                }
            }
            html += "</tr>";

            // An empty filter string makes Select return every row.
            DataRow[] ResRows = ResTable.Select(strFilter);
            int total = ResRows.Length;
            int on_page = 10;

            // Shows at most 10 rows from offset pagest onward; pagest 20 shows rows 20 to 29 and
            // stops early at the end of the data.
            for (int row = 0; row < on_page; row++)
            {
                int index = pagest + row;
                if (index >= total) break;

                DataRow dr = ResRows[index];
                // (row & 1) ^ 1 gives class row1 for even positions and row0 for odd ones, so the
                // row shading alternates.
                html += String.Format("<tr class=\"row{0}\">", (row & 1) ^ 1);

                foreach (string s in fields)
                {
                    // Every cell links to the same document editor URL, which is URL-encoded
                    // before it is placed in the JavaScript call.
                    String url = String.Format("DeloEdit.aspx?link={0}&docTip={1}&strip=1", dr["link"], dr["Doc_Tip"]);
                    object cel = dr[s];
                    if (cel != null && cel != System.DBNull.Value)
                    {
                        // Dates are shown as short dates and decimals as currency in the current
                        // culture. The img column becomes a status icon and all other text is
                        // HTML-encoded. Null or DBNull gives an empty linked cell.
                        if (cel.GetType() == Type.GetType("System.DateTime"))
                            html += String.Format("<td><a href=\"javascript:top.OpenInBlockMiddleFrame('{1}')\">{0}</a></td>", (Convert.ToDateTime(cel)).ToShortDateString(), HttpUtility.UrlEncode(url));
                        else
                            if (cel.GetType() == Type.GetType("System.Decimal"))
                                html += String.Format(CultureInfo.CurrentCulture, "<td align='right'><a href=\"javascript:top.OpenInBlockMiddleFrame('{1}')\">{0:C}</a></td>", cel, HttpUtility.UrlEncode(url));
                            else
                                if (s != "img")
                                     html += String.Format("<td><a href=\"javascript:top.OpenInBlockMiddleFrame('{1}')\">{0}</a></td>", HttpUtility.HtmlEncode(Convert.ToString(cel)), HttpUtility.UrlEncode(url));
                                else
                                    html += String.Format("<td><a href=\"javascript:top.OpenInBlockMiddleFrame('{1}')\"><img alt='Статус' src='images/{0}' border=0/></a></td>", GetImageNameFromStatus(cel), HttpUtility.UrlEncode(url));
                    }
                    else
                        html += String.Format("<td><a href=\"javascript:top.OpenInBlockMiddleFrame('{0}')\">&nbsp;</a></td>", HttpUtility.UrlEncode(url));
                }
                html += "</tr>";
            }

            html += "<tr><td colspan='" + fields.Length + "' class='paging'>";
            string gopaging = "<div style='float:left'>";
            if(total>on_page)
            {
                int curr_page = pagest / on_page;       
                // max_page is the zero-based index of the last page: 35 rows give 3 and 30 rows
                // give 30/10 - 1 = 2.
                int max_page = total / on_page + (total%on_page==0 ? -1 : 0);
                int max_paging = 3;
                // The link to the first page appears only when that page lies outside the window
                // of three pages on each side.
                if (curr_page > max_paging)
                    gopaging += string.Format("<a href=\"javascript:tostart({0},'{1}')\">&laquo;</a> ", 0, per_id);
                if (curr_page > 0)
                    gopaging += string.Format("<a href=\"javascript:tostart({0},'{1}')\">&lt;</a> ", on_page * (curr_page - 1), per_id);
                // With pagest 50 the offsets run from 20 to 80 in steps of 10. Only offsets from 0
                // up to below total are shown, and the current one is plain text instead of a
                // link.
                for (int i = pagest - max_paging * on_page; i <= pagest + max_paging * on_page; i += on_page)
                {
                    if (i >= 0 && i < total)
                    {
                        int vp = i / on_page;
                        if (pagest != i)
                            gopaging += string.Format("<a href=\"javascript:tostart({0},'{2}')\">{1}</a> ", i, vp+1, per_id);
                        else
                            gopaging += string.Format("<span>{1}</span> ", i, vp + 1);
                    }
                }

                if (curr_page < max_page)
                    gopaging += string.Format("<a href=\"javascript:tostart({0},'{1}')\">&gt;</a> ", on_page * (curr_page + 1), per_id);
                // The numbered link to the last page appears only when that page lies beyond the
                // window.
                if (curr_page < max_page - max_paging)
                    gopaging += string.Format("<a href=\"javascript:tostart({0},'{1}')\">{2}</a> ", on_page * max_page, per_id, max_page + 1);
            }
            gopaging += string.Format(" <span>Всего: {0}</span>", total);
            gopaging += "</div>";
            html += gopaging;
            html += "</td></tr></table>";

            DOC.Controls.Add(new LiteralControl(html));

        }
        
        /// <summary>
        /// Converts the status to an int and maps 1 to 5 onto colour images; any other number
        /// returns an empty string, and non-numeric input throws in Convert.ToInt32.
        /// </summary>
        public static string GetImageNameFromStatus(object obj)
        {
            string Result = "";
            if (obj.GetType() == Type.GetType("System.Int"))
                return Result;
            int int_obj = Convert.ToInt32(obj);
                    

            switch (int_obj)
                    {
                        case 1:
                            Result = "white.png";
                            break;
                        case 2:
                            Result = "blue.png";
                            break;
                        case 3:
                            Result = "green.png";
                            break;
                        case 4:
                            Result = "yellow.png";
                            break;
                        case 5:
                            Result = "red.png";
                            break;
                    }
            return Result;
        }

        /// <summary>
        /// The master page and the theme can only be changed in PreInit. A GET with strip=1
        /// therefore switches to the narrow strip master without a theme.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            String ParseStrip;
            ParseStrip = Request.QueryString["strip"];
            if (ParseStrip == "1" && Request.RequestType == "GET")
            {
                MasterPageFile = "~/DeskWideStrip.Master";
                Theme = "";
            }
        }
    }
}
