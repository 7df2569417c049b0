/*
 * Turns a click on a map image into district information plus a report menu. Page_Load reads x and
 * y, then GetRaionInfo maps the pixel colour to a district through MapManager and caches the
 * combined text per colour in WBCache. GetMenu builds a nested list from the armmenuget results
 * through GetMenuItemValue. A click outside any district sends the browser back one page.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Allabex.LogManager;

namespace Allabex.Web.MCUB
{
    public partial class pda_MapMenu : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            int X = 0;
            int Y = 0;
            try
            {
                // Missing values convert to 0; a parse failure is swallowed and leaves that
                // coordinate, and any after it, at 0.
                X = Convert.ToInt32(Request.QueryString["x"]);
                Y = Convert.ToInt32(Request.QueryString["y"]);
            }
            catch
            {}

            // Pipe characters become line breaks before the check; "NoInfo" contains none, so the
            // comparison still matches.
            DOC.Text = GetRaionInfo(X, Y).Replace("|", "<br />");
            if (DOC.Text == "NoInfo")
                DOC.Text = "<script>window.history.go(-1);</script>";
        }
        #region RaionInfo
        public string GetRaionInfo(int X, int Y)
        {
            int color = MapManager.Instance.GetPixel(X, Y);
            // Times are counted in seconds since midnight, e.g. 10:01:30 gives 36090.
            int currentTime = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
            object obj = WBCache.Get("TimeIn" + color.ToString());
            int timeIn = obj == null ? 0 : (int)obj;
            object info = WBCache.Get("Info" + color.ToString());
            // A colour with a cached time but no cached text was recorded as a miss and is
            // rejected without consulting the map again.
            if (info == null && timeIn != 0)
            {
                return "NoInfo";
            }
            Hashtable colorToCorr = MapManager.Instance.GetColorToCorr;
            if (colorToCorr == null ||! colorToCorr.Contains(color.ToString())) //Проверка попал ли в какой-нибудь район
            {
                WBCache.Set(currentTime, "TimeIn" + color.ToString());
                return "NoInfo";
            }
            // Cached text is reused while it is younger than 120 seconds: stored at 36000 and
            // requested at 36090, the difference of 90 returns the cached string, while at 36120
            // it is rebuilt.
            if (info != null && timeIn != 0 && (currentTime - timeIn) < 120)
            {
                return info as string;
            }
            // One specific colour value passes 1 as the second argument to GetInfo; every other
            // colour passes 0.
            int compositRayon = (color == 10127753) ? 1 : 0;
            string retInfo = MapManager.Instance.GetInfo(Convert.ToInt32(colorToCorr[color.ToString()]), compositRayon, color);
            retInfo += "<br/>";
            retInfo += GetMenu(X, Y);
            // Text and time are stored together so that the checks above see a matching pair on
            // the next request.
            WBCache.Set(retInfo, "Info" + color.ToString());
            WBCache.Set(currentTime, "TimeIn" + color.ToString());
            return retInfo;
        }
        #endregion

        private string GetMenuItemValue(DataRow dr, int color, int level)
        {
            string linkItem = "";

            string path;
            // A non-empty value column takes precedence over path as the link target.
            if (dr["value"] == DBNull.Value || string.IsNullOrEmpty(dr["value"].ToString()))
            {
                path = dr["path"].ToString().Trim();
            }
            else
            {
                path = dr["value"].ToString().Trim();
            }
         
            // Type 0 is a heading without a link. Types 1 and 2 resolve the path through
            // GetPathReport with the pixel colour or -1, and fall back to an alert link when
            // nothing is found. Type 3 uses the path as the link directly, and any other type
            // yields an empty string.
            switch (Convert.ToInt32(dr["type"]))
            {
                case 0:
                    linkItem = string.Format("<LI class=\"cat lvl{1}\">{0}</LI>\r\n", dr["Note"], level);
                    break;
                case 1:
                    string strP = MapManager.Instance.GetPathReport(path, color);
                    if (!string.IsNullOrEmpty(strP))
                        linkItem = string.Format("<LI class=\"lvl{2}\"><A href='{0}'>{1}</A></LI>\r\n", strP,
                            dr["Note"],level);
                    else
                        linkItem =
                            string.Format("<LI class=\"lvl{1}\"><A href=\"javascript:window.alert('Файл не найден!')\">{0}</A></LI>\r\n",
                                          dr["Note"],level);
                    break;
                case 2:
                    string str = MapManager.Instance.GetPathReport(path, -1);
                    if (!string.IsNullOrEmpty(str))
                        linkItem = string.Format("<LI class=\"lvl{2}\"><A href='{0}'>{1}</A></LI>\r\n", str, dr["Note"],level);
                    else
                        linkItem =
                            string.Format(
                                "<LI class=\"lvl{1}\"><A href=\"javascript:window.alert('Файл не найден!')\">{0}</A></LI>\r\n",
                                dr["Note"],level);
                    break;
                case 3:
                    linkItem = string.Format("<LI class=\"lvl{2}\"><A href='{0}'>{1}</A></LI>\r\n", path, dr["Note"],level);
                    break;
            }
            return linkItem;
        }

        public string GetMenu(int X, int Y)
        {
            int color = MapManager.Instance.GetPixel(X, Y); //Цвет пискселя
            Logger.Debug("Начало построения меню");
            Hashtable colorToCorr = MapManager.Instance.GetColorToCorr;
            colorToCorr[color.ToString()].ToString();
            string linkItem = "";
            DataSet ds;
            try
            {
                // The stored procedure gets the user id and the colour; its first table holds the
                // top items and its second holds the sub-items.
                ds = SqlCommon.ExecuteDataSet(string.Format(@"exec armmenuget {0},{1}", Base.Vars.User.UID, color));
                Logger.Debug("Выборка данных");
            }
            catch(Exception e)
            {
                Logger.Error(e.Message);
                throw;
            }
            try
            {
                linkItem += "<UL class=\"mapmenu\">";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                        linkItem +=GetMenuItemValue(ds.Tables[0].Rows[i],color, 0);
                    // Each sub-item whose topItem equals the top item's Link is emitted right
                    // after it at level 1, so the list stays flat and nesting shows only through
                    // the lvl classes; all sub-items are scanned for every top item.
                    for (int j = 0; j < ds.Tables[1].Rows.Count; j++)
                    {
                        if ((int)ds.Tables[1].Rows[j]["topItem"] == (int)ds.Tables[0].Rows[i]["Link"])
                        {
                            linkItem += GetMenuItemValue(ds.Tables[1].Rows[j], color,1);
                        }
                    }
                }

                linkItem += "</UL>";
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
                throw;
            }
            Logger.Debug("Завершение построения меню");
            return linkItem;
        }
    }
}
