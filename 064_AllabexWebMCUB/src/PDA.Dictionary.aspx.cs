/*
 * Renders a paged lookup table for a PDA picker. The type value chooses the source: accounts (acc,
 * from dict_state_list for varn) or employees (deloIsp, from KU_EMPL_PLACING over the Delo
 * connection). The whole source set is cached in the application Cache, keyed by user name and
 * type, then filtered by the prefix typed in filt. Up to twenty rows starting at pagest are
 * written as HTML whose links call the client retrow function. Page links call tostart with a row
 * offset.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Allabex.Web.MCUB
{
	/// <summary>
	/// Summary description for Dictionary.
	/// </summary>
	public partial class pda_Dictionary : System.Web.UI.Page
	{
        #region Посмотреть параметр
        /// <summary>
        /// A value is looked up in this order: a non-empty form field of that name, then the posted
        /// value of the same-named control found beside pagest, then a non-empty query string
        /// value, and finally def. Any exception also returns def.
        /// </summary>
        private string GetParam(string param, string def)
        {
            try
            {
                if (!string.IsNullOrEmpty(Request.Form[param]))
                    return Request.Form[param].Trim();
                else
                {
                    Control ccc = pagest.Parent.FindControl(param);
                    if (ccc != null && Request.Form[ccc.UniqueID] != null)
                        return Request.Form[ccc.UniqueID].Trim();
                    else if (!string.IsNullOrEmpty(Request.QueryString[param])) return Request.QueryString[param].Trim();
                    else return def;
                }
            }
            catch
            {
                return def;
            }
        } 
        #endregion

        #region События
        protected void Page_Load(object sender, System.EventArgs e)
		{
			
			// The database connection is checked before any parameter is read or queried.
			Base.CheckConnection();

            try 
            {
                // Получаем входные параметры
                type.Value = GetParam("type", "");
                filt.Text = GetParam("filt", "");
                Opener.Value = GetParam("Opener", "");
                // pagest and varn pass through Int64 so that non-numeric input throws here and is
                // reported below with the raw values.
                pagest.Value = Convert.ToInt64(GetParam("pagest", "0")).ToString();
                varn.Value = Convert.ToInt64(GetParam("varn", "0")).ToString();
            } 
            catch (Exception ex)
            {
                throw new Exception(string.Format("Некорректные входные параметры.\r\n{0}\r\npagest={1}, varn={2}", ex.Message, GetParam("pagest", "0"), GetParam("varn", "0")));
            }

            int total = 0; // Всего найдено
            int pagesize = 20; // Размер страницы
            
            // Заголовок таблицы
            string notecols = "<table class=\"dict\" cellspacing=\"0\">";
            // Итерация списка с
            int fromrow = Convert.ToInt32(pagest.Value);

            string sql, cachkey;
            DataSet ds;
            
            DataRow[] filtrows;

            switch (type.Value) 
			{
				#region Счета
                case "acc":
                    // Список корреспондентов
                    sql = string.Format("exec dict_state_list {0}", varn.Value);
                    // The key includes varn, so each account list is cached separately per user
                    // and varn.
                    cachkey = string.Format("Dictionary-{0}-{1}-{2}", Base.Vars.User.Name, type.Value, varn.Value);

                    // Получаем данные
                    if (Cache[cachkey] is DataSet)
                        ds = Cache[cachkey] as DataSet;
                    else
                    {
                        ds = SqlCommon.ExecuteDataSet(sql);
                        Cache[cachkey] = ds;
                    }

                    // Если счет начинается с needstr
                    filtrows = ds.Tables[0].Select("[CACCOUNT] like '" + filt.Text.Replace("'", "''") + "%'");
                    total = filtrows.Length;
                    notecols += "<tr><th>Номер счета</th><th>Кр.наименование</th><th>ИНН</th></tr>";
                    // The loop stops early at total, so the last page can hold fewer than twenty
                    // rows.
                    for (int i = 0; i < pagesize; i++)
                    {
                        int row = fromrow + i;
                        if (row >= total) break;
                        // (i & 1) ^ 1 gives row1, row0, row1 and so on, starting at row1 on every
                        // page. retrow receives ACCOUNT, BACCOUNT and CORR joined by commas.
                        notecols += string.Format("<tr class=\"row{3}\"><td><a href=\"javascript:retrow('{4},{5},{6}')\">{0}</a></td><td style='text-align:left'>{1}</td><td>{2}</td></tr>",
                            HttpUtility.HtmlEncode(filtrows[row]["CACCOUNT"].ToString()),
                            HttpUtility.HtmlEncode(filtrows[row]["CORR_SNAME"].ToString()),
                            filtrows[row]["CCORR"] == DBNull.Value ? "&nbsp;" : HttpUtility.HtmlEncode(filtrows[row]["CCORR"].ToString()),
                            (i & 1) ^ 1,
                            filtrows[row]["ACCOUNT"],
                            filtrows[row]["BACCOUNT"],
                            filtrows[row]["CORR"]
                            );
                    }

                    break;
				#endregion

				#region Отделы
                case "deloIsp":
                    // Список отделов
                    sql = "select * from KU_EMPL_PLACING";
                    // This key has no varn because the employee query takes no parameter.
                    cachkey = string.Format("Dictionary-{0}-{1}", Base.Vars.User.Name, type.Value);
                    if (Cache[cachkey] is DataSet)
                        ds = Cache[cachkey] as DataSet;
                    else
                    {
                        // Employees are read over the Delo connection, not the default one used
                        // for accounts.
                        ds = SqlCommon.ExecuteDataSet(Base.Vars.DeloConnectionString, sql);
                        Cache[cachkey] = ds;
                    }

                    // Если название начинается с needstr
                    filtrows = ds.Tables[0].Select("[Name_Empl] like '" + filt.Text.Replace("'", "''") + "%'");
                    total = filtrows.Length;
                    notecols += "<tr><th>Таб.№</th><th>ФИО</th><th>Отдел</th><th>Должность</th></tr>";
                    for (int i = 0; i < pagesize; i++)
                    {
                        int row = fromrow + i;
                        if (row >= total) break;
                        // retrow receives only the employee link value. Empty name, department or
                        // post cells show a non-breaking space.
                        notecols += string.Format("<tr class=\"row{4}\"><td><a href=\"javascript:retrow('{5}')\">{0}</a></td><td style='text-align:left'>{1}</td><td>{2}</td><td>{3}</td></tr>",
                            HttpUtility.HtmlEncode(filtrows[row]["TAB"].ToString()),
                            filtrows[row]["Name_Empl"] == DBNull.Value ? "&nbsp;" : HttpUtility.HtmlEncode(filtrows[row]["Name_Empl"].ToString()),
                            filtrows[row]["SubDiv_name"] == DBNull.Value ? "&nbsp;" : HttpUtility.HtmlEncode(filtrows[row]["SubDiv_name"].ToString()),
                            filtrows[row]["post_name"] == DBNull.Value ? "&nbsp;" : HttpUtility.HtmlEncode(filtrows[row]["post_name"].ToString()),
                            (i & 1) ^ 1,
                            filtrows[row]["link"]
                            );
                    }
                    break;
				#endregion
			}

            // Заполняем таблицу данными
            if (type.Value != "")
            {
                // For an unknown type the table is closed with no rows, and total stays 0, so no
                // paging follows.
                notecols += "</table>";
                DOC.Controls.Add(new LiteralControl(notecols));

                // Paging links appear only when the filtered rows need more than one page.
                if (total > pagesize)
                {
                    // currlimit is the zero-based current page and lastlimit the zero-based last
                    // page. A total of 45 gives 45/20 = 2, while 40 gives 2 - 1 = 1, since 40 rows
                    // fill exactly two pages.
                    int currlimit = fromrow / pagesize;
                    int lastlimit = total / pagesize + (total % pagesize == 0 ? -1 : 0);
                    // pgcnt is the number of page links shown on each side of the current page.
                    int pgcnt = 3;

                    // The link to the first page appears only when the current page is more than
                    // three pages from the start.
                    if (currlimit > pgcnt)
                    {
                        HyperLink hl = new HyperLink();
                        hl.Text = "&laquo;";
                        hl.NavigateUrl = "javascript:tostart(0)";
                        phPaging.Controls.Add(hl);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }

                    if (currlimit > 0)
                    {
                        HyperLink hl = new HyperLink();
                        hl.Text = "&lt;";
                        // This link goes back one page, to offset 20 × (currlimit - 1).
                        hl.NavigateUrl = "javascript:tostart(" + (pagesize * (currlimit - 1)) + ")";
                        phPaging.Controls.Add(hl);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }

                    // Start
                    for (int i = fromrow - pgcnt * pagesize; i <= fromrow + pgcnt * pagesize; i += pagesize)
                    {
                        if ((i >= 0) && (i < total))
                        {
                            int limit = i / pagesize;

                            if (fromrow != i)
                            {
                                HyperLink hl = new HyperLink();
                                hl.Text = (limit + 1).ToString();
                                hl.NavigateUrl = "javascript:tostart(" + i.ToString() + ")";
                                phPaging.Controls.Add(hl);
                                phPaging.Controls.Add(new LiteralControl(" "));
                            }
                            else
                            {
                                phPaging.Controls.Add(new LiteralControl("<span>" + ((i / pagesize) + 1).ToString() + "</span> "));
                            }
                        }
                    }
                    // Finish

                    if (currlimit < lastlimit)
                    {
                        HyperLink hl = new HyperLink();
                        hl.Text = "&gt;";
                        hl.NavigateUrl = "javascript:tostart(" + (pagesize * (currlimit + 1)) + ")";
                        phPaging.Controls.Add(hl);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }

                    // The link to the last page appears only when more than three pages remain
                    // after the current one. It jumps to offset 20 × lastlimit.
                    if (currlimit < (lastlimit - pgcnt))
                    {
                        HyperLink hl = new HyperLink();
                        hl.Text = "&raquo;";
                        hl.NavigateUrl = "javascript:tostart(" + (pagesize * lastlimit) + ")";
                        phPaging.Controls.Add(hl);
                        phPaging.Controls.Add(new LiteralControl(" "));
                    }
                }
            }
		} 
        #endregion
    }
}
