/*
 * Builds DataTables with text, url and image columns that list report links. GetList queries each
 * given server.database pair twice, once for user query variants and once for document ARM objects
 * under a parent node. It merges both results and turns each row into a page link carrying the
 * panel date, the object link and the base. GetAddReportsDirs and GetAddReportsItems read the
 * armReportsFromCP table on the current connection: the first returns sections, and the second
 * returns the items under one section. Links get a "pda." prefix when the current user is on a
 * PDA.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using ASP;

namespace Allabex.Web.MCUB
{
    public class ReportListData
    {
        /// <summary>
        /// Получаем список ссылок на формы для вывода в списке внешних отчетов для курсора и референтов
        /// </summary>
        /// <param name="curr">текущая дата на панели управления</param>
        /// <param name="links">ссылки на объекты типа NODE_USER_REPORTS</param>
        /// <param name="dataBases">базы к которым привязаны объекты типа NODE_USER_REPORTS</param>
        public static DataTable GetList(DateTime curr, string[] links, string[] dataBases)
        {
            UserSqlDates d = UserSqlDates.Instance;
            // Result columns are positional: each row added below supplies text, url and image in
            // that order.
            DataTable res = new DataTable();
            DataColumnCollection dc = res.Columns;
            dc.AddRange(new DataColumn[] { new DataColumn("text"), new DataColumn("url"), new DataColumn("image") });
            for (int i = 0; i < links.Length; i++)
            {
                // An unparsable link leaves parentId at 0, so the queries run with parent_id=0
                // instead of failing. dataBases is indexed in parallel with links and must be at
                // least as long.
                long parentId;
                long.TryParse(links[i], out parentId);
                // Doubling single quotes keeps the name valid inside the quoted literal returned
                // as the base column. The unescaped value is still used for the split below.
                string dataBase = dataBases[i].Replace("'", "''");

                string query = string.Format(
                    @"
                select ovv.link, ovv.name,'{1}' as base, 0 as type
                from object_var ovv,
	                (select object_var as link from gate where link in(select child_id from t_gate where parent_id={0})) ov
                where ovv.link=ov.link and ovv.object=dbo.obj_id('SQUERY_USER_VARIANT')
            "
                    , parentId, dataBase
                );

                int j;
                // The split is at the last dot, so "srv.db" gives server "srv" and database "db",
                // and "a.b.c" gives server "a.b" and database "c". A value with no dot, or one
                // starting with a dot, throws.
                if ((j = dataBases[i].LastIndexOf('.')) <= 0)
                {
                    throw new Exception("Ошибка при определении сервера и базы");
                }
                Base.Vars.CheckBase(dataBases[i]);
                string[] spd = new string[2] { dataBases[i].Substring(0, j), dataBases[i].Substring(j + 1) };
                // The connection string is retargeted by replacing the text of the current user's
                // server and database names with this entry's pair.
                DataTable dt = SqlCommon.ExecuteDataTable(Base.Vars.ConnectionString
                    .Replace(Base.Vars.User.SqlServer, spd[0])
                    .Replace(Base.Vars.User.DataBase, spd[1])
                    , query
                );

                query = string.Format(
                    "select link,name,'{1}' as base, 1 as type from s_objects where link in(select object from gate where link in(select child_id from t_gate where parent_id={0}) and node_type='NODE_DOC_ARM')"
                    , parentId, dataBase
                );
                DataTable dt1 = SqlCommon.ExecuteDataTable(Base.Vars.ConnectionString
                    .Replace(Base.Vars.User.SqlServer, spd[0])
                    .Replace(Base.Vars.User.DataBase, spd[1])
                    , query
                );
                foreach (DataRow dr in dt1.Rows)
                {
                    // Both queries return link, name, base and type in the same order, so rows
                    // from the second query can be appended by item array. Type 0 marks query
                    // variants and type 1 marks document ARM objects.
                    dt.Rows.Add(dr.ItemArray);
                }

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // The checks run in order, so a name containing both "доход" and "диаграм"
                        // gets the diagram icon.
                        string image = "notePcc_2.png";
                        string name = (string)row["name"];
                        if (name.ToLower().Contains("доход"))
                        {
                            image = "notePcc_1.png";
                        }
                        if (name.ToLower().Contains("диаграм"))
                        {
                            image = "notePcc_21.png";
                        }

                        // Names over 53 characters are cut to 50 plus "...", so the displayed text
                        // never exceeds 53 characters.
                        if (name.Length > 53)
                        {
                            name = name.Substring(0, 50) + "...";
                        }

                        string param = "CustomReport.aspx";
                        if (Convert.ToInt32(row["type"]) == 1)
                        {
                            param = "DocList.aspx";
                        }
                        // For example, a type 1 row with link 12 and base "srv.db" for a non-PDA
                        // user gives DocList.aspx?date=…&link=12&base=srv.db. The date uses the
                        // current culture's short date format.
                        res.Rows.Add(new object[] { name, string.Format(
                        "{0}{1}?date={2}&link={3}&base={4}", 
                        Base.Vars.User.IsPDA ? "pda." : "",
                        param,
                        curr.ToShortDateString(),
                        row["link"],
                        HttpUtility.UrlEncode((string)row["base"])), image });
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the server and database of a "server.database" string using the same last-dot
        /// rule. A null or empty string falls back to the current user's own pair.
        /// </summary>
        public static string[] SplitServerAndDB(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return new string[2] { Base.Vars.User.SqlServer, Base.Vars.User.DataBase };
            }
            int i;
            if ((i = str.LastIndexOf('.')) <= 0)
            {
                throw new Exception("Ошибка при определении сервера и базы");
            }
            Base.Vars.CheckBase(str);
            return new string[2] { str.Substring(0, i), str.Substring(i + 1) };
        }
        /// <summary>
        /// Получаем список подраздлов для Дополнительных отчетыв 
        /// </summary>
        public static DataTable GetAddReportsDirs()
        {
            // Top-level rows are those with TopItem 0 or null. Rows of type 0 act as sections.
            DataTable dt = SqlCommon.ExecuteDataTable("Select * from armReportsFromCP where (TopItem=0 or TopItem is null) and [type]=0 order by orders");
            string tmp = SqlCommon.ExecuteScalar(
                "Select count(*) from armReportsFromCP where (TopItem=0 or TopItem is null) and [type]!=0" );
            // The synthetic row with Link 0 is appended after the ordered sections. Passing 0 to
            // GetAddReportsItems then lists the top-level non-section items counted here.
            if(Convert.ToInt32(tmp) > 0)
            {
                DataRow row = dt.NewRow();
                row["Note"] = "Дополнительно";
                row["Link"] = 0;
                dt.Rows.Add(row);
            }
            
            return dt;

        }

        public static DataTable GetAddReportsItems(int parent)
        {
            DataTable dt = SqlCommon.ExecuteDataTable(string.Format(
                "Select * from armReportsFromCP where (TopItem={0} OR ({0}=0 AND TopItem is null)) AND [type]!=0 order by orders,link", parent));
            
            DataTable res = new DataTable();

            DataColumnCollection dc = res.Columns;
            dc.AddRange(new DataColumn[] { new DataColumn("text"), new DataColumn("url"), new DataColumn("image") });
            string image, url;
            foreach (DataRow row in dt.Rows)
            {
                // Rows whose type is neither 2 nor 3 keep this default URL. The Type column must
                // hold an int for the cast to succeed.
                url = "http://vendor.example";
                switch((int)row["Type"])
                {
                    case 2: //Отчет
                        // An empty path from MapManager turns into a javascript alert link.
                        url = MapManager.Instance.GetPathReport(row["Value"].ToString(), -1);
                        if (string.IsNullOrEmpty(url))
                        {
                            url = "javascript:window.alert(\"Файл не найден!\")";
                        }
                        break;
                    case 3: //Страница
                        if(Base.Vars.User.IsPDA)
                        {
                            // The "<%Prefix%>" placeholder becomes "pda." on a PDA and is removed
                            // otherwise. Pages without it are opened inside CustomFrame.aspx, with
                            // the address URL-encoded as UTF-8.
                            url = row["Value"].ToString().Replace("<%Prefix%>", "pda.");
                        }
                        else
                        {
                            if (row["Value"].ToString().Contains("<%Prefix%>"))
                            {
                                url = row["Value"].ToString().Replace("<%Prefix%>", "");
                            }
                            else
                            {
                                url = "CustomFrame.aspx?url="+HttpUtility.UrlEncode(row["Value"].ToString(), System.Text.Encoding.UTF8);
                            }
                        }
                        break;
                }

                res.Rows.Add(new object[] { 
                    row["Note"],
                    url,
                    "notePcc_2.png" });
            }
            return res;
        }
    }
}
