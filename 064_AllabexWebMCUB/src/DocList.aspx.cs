/*
 * Renders one paged HTML table of documents for each entry in the comma-separated link list of the
 * query string. For each entry it rewrites the connection string to the server and database taken
 * from the matching base entry, then looks up the object's code and name. It fetches the document
 * rows with dbo.[LIST] and the field metadata with GET_OBJECT_FIELDS, and keeps only the fields
 * listed in armDocFields for that code as columns. The row offset travels in the pagest hidden
 * field, read back by GetParam, and paging links call a client-side tostart function with a new
 * offset. Every table uses the same offset and appends its paging links to the same phPaging
 * placeholder.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI.HtmlControls;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Document list page
    /// </summary>
    public class pda_DocList : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected HiddenField Opener;
        protected HiddenField varn;
        protected HiddenField pagest;
        protected PlaceHolder DOC;
        protected PlaceHolder phPaging;

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. A null value is
        /// returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Searches three places in order and trims the value it finds. First it checks a non-empty
        /// form field with exactly this name. Next it checks the form value posted under the
        /// UniqueID of a control with this ID found beside pagest; an empty value is accepted here.
        /// Last it checks a non-empty query-string value. If nothing matches, or any exception is
        /// thrown, def is returned.
        /// </summary>
        private string GetParam(string param, string def)
        {
            try
            {
                if (Request.Form[param] != null && Request.Form[param].Length > 0)
                    return Request.Form[param].Trim();
                Control p = pagest.Parent.FindControl(param);
                if (p != null && Request.Form[p.UniqueID] != null)
                {
                    return Request.Form[p.UniqueID].Trim();
                }
                if (Request.QueryString[param] != null && Request.QueryString[param].Length > 0)
                    return Request.QueryString[param].Trim();
                return def;
            }
            catch
            {
                return def;
            }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            //*** Параметры, выбранные пользователем
            string tmp;
            // The value is round-tripped through Int64 so the hidden field holds a normalized
            // number. A non-numeric value throws here, and a value outside Int32 range throws on
            // the next line.
            pagest.Value = Convert.ToInt64(GetParam("pagest", "0")).ToString();           
            int pageStart = Convert.ToInt32(pagest.Value);
            string links = Request.QueryString["link"];
            // link and base are parallel comma-separated lists: the i-th link is looked up on the
            // server and database named by the i-th base entry. base therefore needs at least as
            // many entries as link.
            string[] la = links.Split(',');
            string bases = Request.QueryString["base"];
            string[] ba = bases.Split(',');
            
            // The table is 90% of the viewport width, or 300px when the viewport is 0. For
            // example, a viewport of 480 gives 432px.
            int width = Base.Vars.Viewport != 0 ? (int)(Base.Vars.Viewport * 0.9) : 300;
            string databaze;
            for (int i = 0; i < la.Length; i++)
            {                
                tmp = string.Format("select code from s_objects where link='{0}'", EscapeSql(la[i]));
                // server[0] and server[1] replace the user's own server and database names inside
                // the connection string. Each query given that rewritten string therefore runs
                // against the selected base.
                string[] server = ReportListData.SplitServerAndDB(ba[i]);
                string code = SqlCommon.GetScalar(tmp, Base.Vars.ConnectionString
                    .Replace(Base.Vars.User.SqlServer, server[0])
                    .Replace(Base.Vars.User.DataBase, server[1]));
                tmp = string.Format("select name from s_objects where link='{0}'", EscapeSql(la[i]));
                databaze = SqlCommon.GetScalar(tmp, Base.Vars.ConnectionString
                    .Replace(Base.Vars.User.SqlServer, server[0])
                    .Replace(Base.Vars.User.DataBase, server[1]));

                tmp = string.Format("exec dbo.[LIST] @cObjCode='{0}'", EscapeSql(code));
                DataTable dt = SqlCommon.ExecuteDataTable(Base.Vars.ConnectionString
                    .Replace(Base.Vars.User.SqlServer, server[0])
                    .Replace(Base.Vars.User.DataBase, server[1]), tmp);

                tmp = string.Format("select * from armDocFields where docCode='{0}'", EscapeSql(code));
                // armDocFields is read through the default connection, not the rewritten one. Its
                // rows decide which object fields become columns.
                DataTable dt2 = SqlCommon.ExecuteDataTable(tmp);
                tmp = string.Format("exec GET_OBJECT_FIELDS @cObj = '{0}'", EscapeSql(code));
                DataSet ds = SqlCommon.ExecuteDataSet(Base.Vars.ConnectionString
                    .Replace(Base.Vars.User.SqlServer, server[0])
                    .Replace(Base.Vars.User.DataBase, server[1]), tmp);

                string doc = string.Format("<br/><p align='center'><b>{0}</b></p><br><table id='rounded-corner' align='center' cellspacing=\"0\" width='{1}px'><tr>",
                    HttpUtility.HtmlEncode(databaze), width);
                //*** Подготовка заголовков
                int index = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    bool visible = false;
                    foreach (DataRow row in dt2.Rows)
                    {
                        if (row["Field"].ToString().Trim() == dr["obj_code"].ToString().Trim())
                        {
                            // index counts the headers already written. The first header gets
                            // rounded-first. When index reaches the last armDocFields row
                            // position, that header gets rounded-last, and setting index to -1
                            // before the increment brings it back to 0. For example, with three
                            // configured fields that all match, the classes are first, plain,
                            // last.
                            if (index == dt2.Rows.Count - 1)
                                index = -1;
                            switch (index)
                            {
                                case 0:
                                    doc += string.Format("<th class='rounded-first'>{0}</th>", HttpUtility.HtmlEncode(dr["title"].ToString())); break;
                                case -1:
                                    doc += string.Format("<th class='rounded-last'>{0}</th>", HttpUtility.HtmlEncode(dr["title"].ToString())); break;
                                default:
                                    doc += string.Format("<th>{0}</th>", HttpUtility.HtmlEncode(dr["title"].ToString())); break;
                            }
                            visible = true;
                            index++;
                        }
                    }
                    // A field with no armDocFields match is marked invisible in the DataSet. The
                    // Select below then drops it and orders the remaining fields by the orders
                    // column.
                    if (!visible)
                    {
                        dr["visible"] = 0;
                    }
                }
                doc += "</tr>";
                DataRow[] rows = ds.Tables[0].Select("visible>0", "orders");
                int total = dt.Rows.Count;
                int pageSize = 20;
                // Shows at most 20 rows starting at pageStart and stops early on the last partial
                // page. For example, with total 45 and pageStart 40, rows 40 to 44 appear.
                for (int j = 0; j < pageSize; j++)
                {
                    int itemIndex = pageStart + j;
                    if (itemIndex >= total) break;

                    // The row classes alternate, with the first row of each page getting row1.
                    doc += string.Format("<tr class=\"row{0}\">", (j % 2 == 1 ? 0 : 1));
                    foreach (DataRow row in rows)
                    {
                        // field_data names the column in the LIST result that holds this field's
                        // value for the document row.
                        object item = dt.Rows[itemIndex][row["field_data"].ToString()];
                        if (item != DBNull.Value)
                        {
                            // Dates are shown as short dates, and decimals as right-aligned
                            // currency. Every cell, empty ones included, links to DocPrint with
                            // the row's link, the URL-encoded base and the object code.
                            if (item.GetType() == Type.GetType("System.DateTime"))
                            {
                                doc += string.Format("<td><a href='DocPrint.aspx?link={1}&base={2}&docCode={3}'>{0}</a></td>",
                                    Convert.ToDateTime(item).ToShortDateString(), dt.Rows[itemIndex]["link"], HttpUtility.UrlEncode(ba[i]), code);
                            }
                            else if (item.GetType() == Type.GetType("System.Decimal"))
                            {
                                doc += string.Format("<td align='right'><a href='DocPrint.aspx?link={1}&base={2}&docCode={3}'>{0:C}</a></td>",
                                    item, dt.Rows[itemIndex]["link"], HttpUtility.UrlEncode(ba[i]), code);
                            }
                            else
                            {
                                doc += string.Format("<td><a href='DocPrint.aspx?link={1}&base={2}&docCode={3}'>{0}</a></td>",
                                    HttpUtility.HtmlEncode(item.ToString()), dt.Rows[itemIndex]["link"], HttpUtility.UrlEncode(ba[i]), code);
                            }
                        }
                        else
                        {
                            doc += string.Format("<td><a href='DocPrint.aspx?link={0}&base={1}&docCode={2}'>&nbsp;</a></td>",
                                dt.Rows[itemIndex]["link"], HttpUtility.UrlEncode(ba[i]), code);
                        }
                    }
                    doc += "</tr>";
                }
                doc += "</table>";
                DOC.Controls.Add(new LiteralControl(doc));

                // Paging controls appear only when the rows do not fit on one page.
                if (total > pageSize)
                {
                    int currentPageNum = pageStart / pageSize;
                    // totalPageNum is the zero-based index of the last page. For example, 45 rows
                    // give 45/20 = 2 with a remainder, so the pages are 0 to 2. 40 rows give 2 - 1
                    // = 1.
                    int totalPageNum = (total / pageSize) + (((total % pageSize) == 0) ? -1 : 0);

                    int showRange = 3;   // +/- this number from currentPageNum

                    // « jumps to offset 0 and appears only when the first page is outside the
                    // window of three pages. < steps back one page.
                    if (currentPageNum > showRange)
                    {
                        HyperLink link = new HyperLink();
                        link.Text = "&laquo;";
                        link.NavigateUrl = "javascript:tostart(0)";
                        phPaging.Controls.Add(link);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }
                    if (currentPageNum > 0)
                    {
                        HyperLink link = new HyperLink();
                        link.Text = "&lt;";
                        link.NavigateUrl = "javascript:tostart(" + (pageSize * (currentPageNum - 1)) + ")";
                        phPaging.Controls.Add(link);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }

                    // Walks the offsets from three pages before pageStart to three pages after it,
                    // skipping any outside 0 to total-1. The current page is shown as a span and
                    // the others as links. For example, with pageStart 40 and total 45, k runs
                    // from -20 to 100 and shows links 1 and 2, then span 3.
                    for (int k = pageStart - showRange * pageSize; k <= pageStart + showRange * pageSize; k += pageSize)
                    {
                        if (k < 0 || k >= total) continue;
                        int linkPageNum = k / pageSize;
                        if (pageStart != k)
                        {
                            HyperLink link = new HyperLink();
                            link.Text = (linkPageNum + 1).ToString();
                            link.NavigateUrl = "javascript:tostart(" + k.ToString() + ")";
                            phPaging.Controls.Add(link);
                            phPaging.Controls.Add(new LiteralControl(" "));
                        }
                        else
                        {
                            phPaging.Controls.Add(new LiteralControl("<span>" + ((k / pageSize) + 1).ToString() + "</span> "));
                        }
                    }

                    // > moves one page forward. » jumps to the last page's offset when that page
                    // lies beyond the window.
                    if (currentPageNum < totalPageNum)
                    {
                        HyperLink link = new HyperLink();
                        link.Text = "&gt;";
                        link.NavigateUrl = "javascript:tostart(" + (pageSize * (currentPageNum + 1)) + ")";
                        phPaging.Controls.Add(link);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }
                    if (currentPageNum < totalPageNum - showRange)
                    {
                        HyperLink link = new HyperLink();
                        link.Text = "&raquo;";
                        link.NavigateUrl = "javascript:tostart(" + (pageSize * totalPageNum) + ")";
                        phPaging.Controls.Add(link);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }
                }
            }
        }        
    }
}
