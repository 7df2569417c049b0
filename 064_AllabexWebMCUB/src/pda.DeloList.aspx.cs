/*
 * Renders a handheld page that lists documents from one of two Delo collections, ten per page, as
 * an HTML table with a row of paging links under it. The mode query value picks the collection,
 * whose link is looked up by name, and DP_GET_DOCUMENTS returns the rows. The start offset comes
 * from the pagest field, and the paging links call the client function tostart with a new offset.
 * Every cell links to pda.DeloEdit.aspx for its row's document.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.ApplicationBlocks.Data;

using Base = Allabex.Web.MCUB.Base;

namespace Allabex.Web.MCUB
{
    public partial class pda_DeloList : System.Web.UI.Page
    {
        /// <summary>
        /// Looks in this order: a non-empty form field with the plain name, then the form field
        /// under the UniqueID of the control with that name beside pagest, then the query string,
        /// then def. Any exception, including a missing parent, returns def.
        /// </summary>
        private string GetParam(string param, string def)
        {
            try
            {
                if (!string.IsNullOrEmpty(Request.Form[param]))
                    return Request.Form[param].Trim();
                else if (pagest.Parent.FindControl(param) != null)
                {
                    if (Request.Form[pagest.Parent.FindControl(param).UniqueID] != null)
                        return Request.Form[pagest.Parent.FindControl(param).UniqueID].Trim();
                    else if (!string.IsNullOrEmpty(Request.QueryString[param]))
                        return Request.QueryString[param].Trim();
                    else
                        return def;
                }
                else if (!string.IsNullOrEmpty(Request.QueryString[param]))
                    return Request.QueryString[param].Trim();
                else
                    return def;
            }
            catch
            {
                return def;
            }
        }

        /// <summary>
        /// UrlEncode leaves apostrophes as they are, and the links below sit inside single-quoted
        /// href attributes, so apostrophes are turned into %27 as well.
        /// </summary>
        private static string UrlValue(object value)
        {
            return HttpUtility.UrlEncode(Convert.ToString(value)).Replace("'", "%27");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();

            // The value goes through Int64 and back to text so the field holds a plain number; a
            // value that is not a number throws here.
            pagest.Value = Convert.ToInt64(GetParam("pagest", "0")).ToString();
            int page_st = Convert.ToInt32(pagest.Value);

            // A missing mode converts to 0, which selects the "Поручения" collection; any other
            // number selects "Необработанные".
            int mode = Convert.ToInt32(Request.QueryString["mode"]);

            // 1. По номеру коллекции определить тип источника
            string select_sql =
                string.Format("select link from DOCUMENTS where DOC_TIP = 3 and NAME = '{0}'", mode == 0 ? "Поручения" : "Необработанные");
            string body_link = SqlCommon.ExecuteScalar(Base.Vars.DeloConnectionString, select_sql);

            // 2. Получить таблицу данных
            select_sql = string.Format("exec DP_GET_DOCUMENTS 2, {0}, 'REG_DATE'", body_link);

            DataTable dt = SqlCommon.ExecuteDataTable(Base.Vars.DeloConnectionString, select_sql);
            string[] fld_arr = { "img", "name", "reg_num", "reg_date", "cor_name" };
            string[] fld_name_arr = { "№", "Название", "Рег.№", "Рег.дата", "Корреспондент" };

            string header_name = mode == 0 ? "С поручениями" : "На ознакомлении";
            // A zero viewport gives a fixed 300 px table; otherwise the table is 90 percent of the
            // viewport, so a viewport of 400 gives 360.
            int table_width = (Base.Vars.Viewport == 0) ? 300 : (int)(Base.Vars.Viewport * 0.90);
            string out_str = string.Format(
                "<br/><p align='center'><b>{0}</b></p><br>" +
                "<table id='rounded-corner' align='center' cellspacing=\"0\" width='{1}px'><tr>", header_name, table_width);
            // j equals i except for the last column, where it becomes -1. The first header
            // therefore gets rounded-first, the last gets rounded-last, and the three in between
            // get a plain th.
            for (int i = 0, j = -1; i < fld_arr.Length; ++i)
            {
                j = i;
                if (j == fld_arr.Length - 1)
                    j = -1;
                switch (j)
                {
                    case 0:
                        out_str += string.Format("<th class='rounded-first'>{0}</th>", fld_name_arr[i]);
                        break;
                    case -1:
                        out_str += string.Format("<th class='rounded-last'>{0}</th>", fld_name_arr[i]);
                        break;
                    default:
                        out_str += string.Format("<th>{0}</th>", fld_name_arr[i]);
                        break;
                }
            }
            out_str += "</tr>";

            int i_max = dt.Rows.Count;
            int i_step = 10;
            // Shows at most ten rows starting at page_st, stopping early at the end of the data.
            for (int i = 0; i < i_step; ++i)
            {
                int long_r = page_st + i;
                if (long_r >= i_max)
                    break;
                // (i % 2) ^ 1 gives class row1 to the first, third and fifth rows of the page and
                // row0 to the others.
                out_str += string.Format("<tr class=\"row{0}\">", (i % 2) ^ 1);
                foreach (string f in fld_arr)
                {
                    string data_url_str =
                    string.Format("pda.DeloEdit.aspx?link={0}&amp;docTip={1}",
                    UrlValue(dt.Rows[long_r]["link"]), UrlValue(dt.Rows[long_r]["Doc_Tip"]));

                    // Dates show as short dates and decimals as right-aligned currency. The img
                    // column becomes a status image named by DeloList.GetImageNameFromStatus, and
                    // other values are HTML-encoded. A null cell still gets a link around a
                    // non-breaking space, so every cell of the row stays clickable.
                    object o = dt.Rows[long_r][f];
                    if (o != DBNull.Value)
                    {
                        if (o.GetType() == Type.GetType("System.DateTime"))
                            out_str += string.Format("<td><a href='{1}'>{0}</a></td>", Convert.ToDateTime(o).ToShortDateString(), data_url_str);
                        else if (o.GetType() == Type.GetType("System.Decimal"))
                            out_str += string.Format("<td align='right'><a href='{1}'>{0:C}</a></td>", o, data_url_str);
                        else
                        {
                            if (f != "img")
                                out_str += string.Format("<td><a href='{1}'>{0}</a></td>", HttpUtility.HtmlEncode(Convert.ToString(o)), data_url_str);
                            else
                                out_str += string.Format("<td><a href='{1}'><img alt='Статус' src='images/{0}' border=0/></a></td>",
                                    Allabex.Web.MCUB.DeloList.GetImageNameFromStatus(o), data_url_str);
                        }

                    }
                    else
                        out_str += string.Format("<td><a href='{0}'>&nbsp;</a></td>", data_url_str);
                }
                out_str += "</tr>";
            }
            out_str += "</table>";
            DOC.Controls.Add(new LiteralControl(out_str));

            // No paging row is drawn when all rows fit on one page.
            if (i_max <= i_step)
                return;

            // постраничный листинг
            int pg = page_st / i_step;
            // Index of the last page: 25 rows give 2 + 0 = 2 (pages 0 to 2), while 30 rows give 3
            // - 1 = 2, because an exact multiple leaves no partial page.
            int l = i_max / i_step + (i_max % i_step != 0 ? 0 : -1);
            int k = 3;
            // The jump-to-first link appears only when the current page is more than k pages from
            // the start, that is, when page one is outside the numbered window.
            if (pg > k)
            {
                HyperLink hlink = new HyperLink();
                hlink.Text = "&laquo;";
                hlink.NavigateUrl = "javascript:tostart(0)";
                phPaging.Controls.Add(hlink);
                phPaging.Controls.Add(new LiteralControl(" "));
            }
            if (pg > 0)
            {
                HyperLink hlink = new HyperLink();
                hlink.Text = "&lt;";
                hlink.NavigateUrl = "javascript:tostart(" + i_step * (pg - 1) + ")";
                phPaging.Controls.Add(hlink);
                phPaging.Controls.Add(new LiteralControl(" "));
            }
            // Numbered links cover up to k pages on each side of the current one, skipping offsets
            // below zero or past the data, and the current page is shown as plain text. Example:
            // page_st 50 with 120 rows shows pages 3 to 9, with 6 as text.
            for (int i = page_st - (k * i_step); i <= page_st + (k * i_step); i += i_step)
            {
                if (i >= 0 && i < i_max)
                    if (page_st != i)
                    {
                        HyperLink hlink = new HyperLink();
                        hlink.Text = "" + (i / i_step + 1);
                        hlink.NavigateUrl = "javascript:tostart(" + i + ")";
                        phPaging.Controls.Add(hlink);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }
                    else
                    {
                        phPaging.Controls.Add(new LiteralControl("<span>" + (i / i_step + 1) + "</span> "));
                    }
            }
            if (pg < l)
            {
                HyperLink hlink = new HyperLink();
                hlink.Text = "&gt;";
                hlink.NavigateUrl = "javascript:tostart(" + i_step * (pg + 1) + ")";
                phPaging.Controls.Add(hlink);
                phPaging.Controls.Add(new LiteralControl(" "));
            }
            // The jump-to-last link targets i_step * l, the first row of the last page, and
            // appears only when that page lies beyond the numbered window.
            if (pg < l - k)
            {
                HyperLink hlink = new HyperLink();
                hlink.Text = "&raquo;";
                hlink.NavigateUrl = "javascript:tostart(" + i_step * l + ")";
                phPaging.Controls.Add(hlink);
                phPaging.Controls.Add(new LiteralControl(" "));
            }
        }
    }
}
