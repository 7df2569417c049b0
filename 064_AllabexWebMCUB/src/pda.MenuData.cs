/*
 * Builds the main navigation as a flat DataTable in which level 0 rows are entries and the level 1
 * rows that follow are their children. GetMainMenu adds Home, report catalogues, additional
 * reports, accounts, map, storage reports, Period and Weather in that order, with most sections
 * gated by a Base.Vars flag. Page names get the "pda." prefix for PDA users. Report catalogues may
 * come from several databases, and ModiReportTable merges catalogues with the same name so each
 * appears once with comma-joined links and bases.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Allabex.LogManager;

namespace Allabex.Web.MCUB
{
    public class MenuData
    {
        #region Main menu
        public static DataTable GetMainMenu()
        {
            DataTable dt = new DataTable();
            // hasnodes tells the consumer whether level 1 rows follow this entry.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("level", typeof(int)), new DataColumn("hasnodes", typeof(bool)), new DataColumn("text"), new DataColumn("url"), new DataColumn("image") });

            dt.Rows.Add(new Object[] { 0, false, "Главная", (Base.Vars.User.IsPDA ? "pda.ControlPanel.aspx" : "FrontPage.aspx"), "default.gif" });

            #region Reports
            if (Base.Vars.ReportsShow)
            {
                DataTable dtCopy = new DataTable();
                DataTable dtRepItems = null;
                dtCopy.Columns.Add("link");
                dtCopy.Columns.Add("name");
                dtCopy.Columns.Add("base");
                // ArmForReports holds catalogue codes and BksBase their server.database pairs by
                // position. The pair list is read only when there is more than one code, and slot
                // 0 is always replaced with the current server and database.
                string[] codecatalog = Base.Vars.ArmForReports.Split(',');
                string[] strT = new string[1];
                if (codecatalog.Length > 1)
                {
                    strT = Base.Vars.BksBase.Split(',');
                }
                strT[0] = Base.Vars.User.SqlServer + '.' + Base.Vars.User.DataBase;
                for (int i = 0; i < codecatalog.Length; i++)
                {
                    if (!string.IsNullOrEmpty(codecatalog[i]))
                    {
                        // Splits at the last dot, so "HOST.DB" gives HOST and DB, and
                        // "HOST.domain.DB" gives HOST.domain and DB; no dot, or only a leading
                        // one, throws.
                        int index = strT[i].LastIndexOf('.');
                        if (index <= 0) throw new Exception("Ошибка при определении сервера и базы");
                        string[] strRes = new string[] { strT[i].Substring(0, index), strT[i].Substring(index + 1) };
                        // The target connection string is made by replacing the current server and
                        // database text with the pair, and single quotes in the code are doubled
                        // for the SQL literal.
                        dtRepItems = SqlCommon.ExecuteDataTable(Base.Vars.ConnectionString.Replace(Base.Vars.User.SqlServer, strRes[0])
                            .Replace(Base.Vars.User.DataBase, strRes[1]), string.Format("select link,name,'{0}' as base from gate where link in (select child_id from t_gate where parent_id=(select link from gate\twhere code='{1}')) and object is null", strT[i], codecatalog[i].Replace(@"'",@"''")));
                        foreach (DataRow dr in dtRepItems.Rows)
                        {
                            dtCopy.Rows.Add(dr.ItemArray);
                        }
                    }
                }
                // After merging, a catalogue found in two bases carries both links and both bases
                // in one row.
                dtCopy = ModiReportTable(dtCopy);
                if (dtCopy.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtCopy.Rows)
                    {
                        DateTime dt1 = CustomDateTime.ConvertToDateTime(UserSqlDates.Instance.Current,CustomDateTime.DF.YMD);
                        string l=dr["link"].ToString();
                        string[] links=l.Split(new char[] { ',' });
                        string b = dr["base"].ToString();
                        string[] strBases = b.Split(new char[] { ',' });
                        // The comma-joined links and bases are split again and passed with the
                        // current user date to fetch the reports that become this entry's
                        // children.
                        DataTable dtReps = ReportListData.GetList(dt1, links,strBases);
                        dt.Rows.Add(new Object[] { 0, dtReps.Rows.Count>0, dr["name"], string.Format("{0}ReportsList.aspx?link={1}&base={3}",Base.Vars.User.IsPDA ? "pda.":"",dr["link"], CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Current,CustomDateTime.DF.YMD)
                            ,HttpUtility.UrlEncode(dr["base"].ToString())), "default.gif" });
                        foreach (DataRow drs in dtReps.Rows)
                        {
                            dt.Rows.Add(new Object[] { 1, false, drs["text"], drs["url"], drs["image"] });
                        }
                    }
                }
            }
            #endregion
            #region AdditionalReports
            if (Base.Vars.ShowReportsFromCP)
            {
                DataTable dtRepDir = ReportListData.GetAddReportsDirs();
                foreach (DataRow drd in dtRepDir.Rows)
                {
                    // Each additional-report directory becomes an entry whose children come from
                    // its items.
                    DataTable drReportsItems = ReportListData.GetAddReportsItems((int)drd["Link"]);
                    dt.Rows.Add(new Object[] { 0, drReportsItems.Rows.Count > 0, drd["Note"], string.Format("{0}AdditionalReports.aspx?id={1}",Base.Vars.User.IsPDA?"pda.":"",drd["Link"]), "default.gif" });
                    foreach (DataRow dr in drReportsItems.Rows)
                        {
                            dt.Rows.Add(new Object[] { 1, 0, dr["text"], dr["url"], dr["image"] });
                        }
                    
                }
            }
            #endregion
            if (Base.Vars.AccStateShow)
            {
                // The accounts entry has children only when the list returns rows.
                DataTable AccStateDir = AccStateListData.GetList();
                dt.Rows.Add(new Object[] { 0, AccStateDir.Rows.Count>0, "Счета", string.Format("{0}AccStateList.aspx", Base.Vars.User.IsPDA ? "pda." : ""), "default.gif" });
                foreach (DataRow dr in AccStateDir.Rows)
                {
                    dt.Rows.Add(new Object[] { 1, false, dr["text"], dr["url"], dr["image"] });
                }
            }
            if (Base.Vars.MapShow)
            {
                string url;
                // Desktop users get FormMaps.aspx, iPhone users get pda.iMap.aspx and other PDA
                // users get pda.Map.aspx.
                if (!Base.Vars.User.IsPDA)
                    url = "FormMaps.aspx";
                else
                    if (Base.Vars.User.IsIPhone)
                    url = "pda.iMap.aspx";
                else
                    url = "pda.Map.aspx";
                dt.Rows.Add(new Object[] { 0, false, "Карта", url, "default.gif" });
            }
            #region StorageReports
            if (Base.Vars.StorageReportsShow)
            {
                //Считываем путь из переменной окружения и разделяем на относительные пути
                string[] slStorageReports = Base.Vars.PathForStorageReports.Split(' ');
                // A single token becomes one link with a fixed title; otherwise the tokens pair up
                // as link then title, e.g. "a.aspx North b.aspx South" gives two entries.
                if (slStorageReports.Length == 1)
                    dt.Rows.Add(new Object[] { 0, false, "Субъекты РФ", Base.Vars.PathForStorageReports, @"default.gif" });
                else
                    for (int i = 0; i < slStorageReports.Length; i += 2)
                        dt.Rows.Add(new Object[] { 0, false, slStorageReports[i + 1], slStorageReports[i], @"default.gif" });
            }
            #endregion
            dt.Rows.Add(new Object[] { 0, false, "Период", string.Format("{0}Period.aspx", Base.Vars.User.IsPDA?"pda.":""), "default.gif" });
            // Weather is added only for PDA users.
            if (Base.Vars.ShowWeather && Base.Vars.User.IsPDA)
                dt.Rows.Add(new Object[] { 0, false, "Погода", string.Format("{0}Weather.aspx", Base.Vars.User.IsPDA ? "pda." : ""), "default.gif" });

            return dt;
        }

        private static DataTable ModiReportTable(DataTable dsReportCatalogs)
        {
            // Clone copies the schema without any rows, so the result starts empty.
            DataTable dtRepCopy = dsReportCatalogs.Clone();
            foreach (DataRow dr in dsReportCatalogs.Rows)
            {
                int flag = -1;
                for (int i = 0; i < dtRepCopy.Rows.Count; i++)
                {
                    // Rows merge by exact name: (5, R, "A.x") followed by (9, R, "B.y") become one
                    // row with link "5,9" and base "A.x,B.y", and the first appearance sets the
                    // row's position.
                    if (dr["name"].ToString() == dtRepCopy.Rows[i]["name"].ToString())
                        flag = i;
                }
                if (flag > -1)
                {
                    dtRepCopy.Rows[flag]["link"] = dtRepCopy.Rows[flag]["link"].ToString() + ',' + dr["link"].ToString();
                    dtRepCopy.Rows[flag]["base"] = dtRepCopy.Rows[flag]["base"].ToString() + ',' + dr["base"].ToString();
                }
                else
                    dtRepCopy.Rows.Add(dr.ItemArray);
            }
            return dtRepCopy;
        }
        #endregion
    }
}
