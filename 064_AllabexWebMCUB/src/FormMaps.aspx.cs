/*
 * Serves a clickable region map page and the AjaxPro methods its script calls. Page_Load sets up
 * the map image, toolbar handlers, period label and hidden fields, and copies the user's period
 * into the shared MapManager. The Ajax methods turn a point into a pixel colour through
 * MapManager.GetPixel. They then use GetColorToCorr, a table keyed by colour strings, to return
 * info text, a table value with a flag, or a script that builds a menu. GetRaionInfo caches
 * results per colour in WBCache under "Info" and "TimeIn" keys, and SetNewPeriod zeroes those
 * times so that the next hover rebuilds the text.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Allabex.Web.MCUB;
namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Summary description for FormMaps
    /// </summary>
    /// 
    public class FormMaps : System.Web.UI.Page
    {
        protected HtmlForm Form1;
        protected Label Label1;
        protected Label Label2;
        protected ImageButton imDate;
        protected Label lbDate;
        protected ImageButton btPlanD;
        protected ImageButton btPlanR;
        protected ImageButton btInpayments;
        protected ImageButton btMonitoring;
        protected ImageButton btSettings;
        protected ImageButton btExit;
        protected Label NameMap;
        protected Image MapImg;
        protected Label KoordXY;
        protected Button Button2;

        protected void Page_Load(object sender, EventArgs e)
        {

            // Проверка соединения и логаут при разрыве            
            Base.CheckConnection();

            // Turning off caching makes the date label and the hidden period fields follow the
            // current period on every load.
            Page.Response.Cache.SetCacheability(HttpCacheability.NoCache);

            #region Register Methods for Ajax
            // Registering the type lets the page script call the AjaxMethod members below.
            AjaxPro.Utility.RegisterTypeForAjax(typeof(FormMaps));
            #endregion
            #region Регистрация переменных для атрибутов поля
            string hID = "hfCoord";
            string v = "-1;-1";
            // The hidden field hfCoord starts as the pair "-1;-1".
            ClientScript.RegisterHiddenField(hID, v);
            #endregion
            #region Проверка наличия таблицы STAT
            // The query returns 1 when an object named stat exists and 0 otherwise. A null result
            // is treated like 0, so the inpayments button is hidden in that case too.
            string sqlCommand = @"if(object_id('stat')is null)select 0 else select 1";
            string isStat = SqlCommon.GetScalar(sqlCommand);
            if (isStat == null || isStat.Trim() == "0")
            {
                // скрываем кнопку инпайментов, если нет таблицы STAT
                btInpayments.Visible = false;
            }
            #endregion

            // Дата
            UserSqlDates usd = UserSqlDates.Instance;

            #region Консоль
            Label1.Text = "";
            #endregion

            // Запрет выделения
            Label2.Text = "<script language=\"JavaScript1.2\"> if (document.all && window.print) { document.oncontextmenu = showmenuNew; }</script> ";

            // Фон карты
            MapImg.Attributes["onclick"] = "MapsClick(); return false;";

            MapImg.Attributes["onmousemove"] = "MapsMouseMove(); return false;";
            MapImg.Attributes["onmouseout"] = "MapsMouseOut(); return false;";

            // Назначение кнопок панели управления

            btSettings.Attributes["onclick"] = "MakeSettings_Map(); return false;";
            // Each handler returns false, so clicking the image button runs only the client
            // function and does not post the form back.
            btExit.Attributes["onclick"] = "document.location='ControlPanel.aspx'; return false;";
            btPlanD.Attributes["onclick"] = "OpenFormPlanChart(0); return false;";
            btPlanR.Attributes["onclick"] = "OpenFormPlanChart(1); return false;";
            btInpayments.Attributes["onclick"] = "OpenFormInpayments(-1); return false;";

            btMonitoring.Attributes["onclick"] = "OpenFormMonitoring(); return false;";

            //карта
            NameMap.Text = Base.Vars.region;
            // The stored map path becomes a relative URL; for example, "\maps\r.gif" becomes
            // "maps/r.gif".
            MapImg.ImageUrl = Base.Vars.clientMapPath.TrimStart('\\').Replace('\\', '/');

            // Координаты курсора X & Y
            KoordXY.Text = "X:0  Y:0";

            // Дата
            lbDate.Text = string.Format("{0} [{1} - {2}]",
                                        CustomDateTime.ConvertToDMYP(usd.Current, CustomDateTime.DF.YMD),
                                        CustomDateTime.ConvertToDMYP(usd.Begin, CustomDateTime.DF.YMD),
                                        CustomDateTime.ConvertToDMYP(usd.End, CustomDateTime.DF.YMD));

            // Инициализация менеджера карт
            MapManager.Instance.startDate = usd.Begin;
            // MapManager is a single shared instance; SetNewPeriod later overwrites the period set
            // here.
            MapManager.Instance.endDate = usd.End;

            // задаем переменные классу даты
            ClientScript.RegisterHiddenField("usdBegin", usd.Begin);
            // The period ends also go to the client as the hidden fields usdBegin and usdEnd.
            ClientScript.RegisterHiddenField("usdEnd", usd.End);
        }

        #region Методы работы с ajax
        /// <summary>
        /// Метод определения района по координатам
        /// </summary>
        /// <param name="X">IN int - координата по X</param>
        /// <param name="Y">IN int - координата по Y</param>
        /// <returns> Информацию о районе</returns>
        [AjaxPro.AjaxMethod(AjaxPro.HttpSessionStateRequirement.ReadWrite)]
        public string GetRaionInfo(int X, int Y)
        {
            // The pixel colour at the point is the key for every cache entry and table lookup
            // below.
            int pixel = MapManager.Instance.GetPixel(X, Y);

            DateTime dt = DateTime.Now;
            // Seconds since midnight, so 10:15:30 gives 36930. The freshness check below compares
            // these values.
            int dtint = dt.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;

            object obj = WBCache.Get("TimeIn" + pixel.ToString());
            // 0 means no stored time. SetNewPeriod also writes 0 to force a rebuild.
            int timeIn = obj == null ? 0 : (int)obj;



            object Pred = WBCache.Get("Info" + pixel.ToString());
            // A time with no info is what the not-in-table branch below leaves, so after the first
            // call such a colour answers "NoInfo" at once.
            if (Pred == null && timeIn != 0)
            {
                return "NoInfo";
            }

            Hashtable our = MapManager.Instance.GetColorToCorr;
            // A colour missing from the table, or a null table, records only a time and no info
            // text.
            if (our == null || !our.Contains(pixel.ToString())) { WBCache.Set(dtint, "TimeIn" + pixel.ToString()); return "NoInfo"; }

            // считаем кэш еще годным?
            if (Pred != null && timeIn != 0 && dtint >= timeIn && (dtint - timeIn) < 120) { return (Pred as string); }


            // Reaching this line means no fresh text is cached. Text cached at 36930 is reused
            // through 37049, and text cached before midnight is rebuilt because dtint is then
            // smaller than timeIn. Colour 0x9A8989 alone is passed to GetInfo with flag 1; all
            // other colours get 0.
            int V = pixel == 0x9A8989 ? 1 : 0; 
            string retVal = MapManager.Instance.GetInfo(Convert.ToInt32(our[pixel.ToString()]), V, pixel);

            // Both keys are written, so calls in the next two minutes return this text without
            // calling GetInfo.
            WBCache.Set(retVal, "Info" + pixel.ToString());
            WBCache.Set(dtint, "TimeIn" + pixel.ToString());

            return retVal;
        }

        /// <summary>
        /// Метод определения района по координатам
        /// </summary>
        /// <param name="X">IN int - координата по X</param>
        /// <param name="Y">IN int - координата по Y</param>
        /// <returns> объект корроспонднета</returns>
        [AjaxPro.AjaxMethod(AjaxPro.HttpSessionStateRequirement.ReadWrite)]
        public string MapsClick(int X, int Y)
        {
            int pixel = MapManager.Instance.GetPixel(X, Y);


            // Colour 0x050304 is never looked up and always yields "NoInfo".
            if (pixel != 0x050304)
            {
                Hashtable our = MapManager.Instance.GetColorToCorr;
                if (our != null && our.Contains(pixel.ToString()))
                {
                    // The reply is the table value plus "^1" for colour 0x9A8989 or "^0" for any
                    // other colour, so 17 gives "17^0". GetRaionInfo uses the same flag rule.
                    if (pixel == 0x9A8989)
                        return our[pixel.ToString()].ToString() + "^1";
                    else
                        return our[pixel.ToString()].ToString() + "^0";
                }
            }

            // "NoInfo" is also returned for colours absent from the table and when the table is
            // null.
            return "NoInfo";
        }


        /// <summary>
        /// Метод выполняется при выборе нового периода
        /// </summary>
        /// <returns> сообщение о выполнении</returns>
        [AjaxPro.AjaxMethod(AjaxPro.HttpSessionStateRequirement.ReadWrite)]
        public string SetNewPeriod()
        {
            // The current user period is copied into MapManager; the reply is "begin|end" built
            // from the dates' string form, or "ERR" when either instance is null.
            UserSqlDates usd = UserSqlDates.Instance;
            if (MapManager.Instance != null && usd != null)
            {
                // даты начала и конца периода 
                MapManager.Instance.startDate = usd.Begin;
                MapManager.Instance.endDate = usd.End;

                Hashtable keys = MapManager.Instance.GetColorToCorr;

                // Zeroing the time of every colour in the table makes the next GetRaionInfo skip
                // its cache and call GetInfo again. Colours outside the table keep their times.
                if (keys != null)
                    foreach (string key in keys.Keys)
                        WBCache.Set(0, "TimeIn" + key);
                return usd.Begin + "|" + usd.End;

            }

            else return "ERR";
        }


        /// <summary>
        /// Метод определения района по координатам
        /// </summary>
        /// <param name="X">IN int - координата по X</param>
        /// <param name="Y">IN int - координата по Y</param>
        /// <returns> Цвет района </returns>
        [AjaxPro.AjaxMethod(AjaxPro.HttpSessionStateRequirement.ReadWrite)]
        public int getColor(int X, int Y)
        {
            // Returns the raw colour at the point. It is the same value the other methods use as a
            // key into GetColorToCorr, and the kind of value getMenu takes.
            int pixel = MapManager.Instance.GetPixel(X, Y);

            return pixel;
        }

        /// <summary>
        /// Метод определения района по цвету
        /// </summary>
        /// <param name="color">IN int - цвет региона</param>
        /// <returns> Цвет района </returns>
        [AjaxPro.AjaxMethod(AjaxPro.HttpSessionStateRequirement.ReadWrite)]
        public string getMenu(int color)
        {
            Logger.Debug("Начало построения меню");

            Hashtable our = MapManager.Instance.GetColorToCorr;
            // A colour absent from the table makes this line throw, because the lookup yields
            // null.
            string owner = our[color.ToString()].ToString();

            Logger.Debug("Получение корреспондента");
            string strRet = "";
            /*Вернуть все пункты для меню, относящиеся к выбранному корреспонденту*/
            DataSet ds;
            try
            {
                // The code reads table 0 as top items under parent -1 and table 1 as side items
                // under their topItem. Both tables must be present for the loops below.
                ds = SqlCommon.ExecuteDataSet(string.Format("exec armmenuget {0},{1}",Base.Vars.User.UID, color));
                Logger.Debug("Выборка данных");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                throw;
            }

            try
            {
                string path;
                // верхние меню (в порядке по левому краю)
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A top item's target is taken from value when that is set and non-empty,
                    // otherwise from path. Side items below always use path.
                    if (ds.Tables[0].Rows[i]["value"] == System.DBNull.Value ||
                        String.IsNullOrEmpty(ds.Tables[0].Rows[i]["value"].ToString()))
                    {
                        path = ds.Tables[0].Rows[i]["path"].ToString().Trim();
                    }
                    else
                    {
                        path = ds.Tables[0].Rows[i]["value"].ToString().Trim();
                    }

                    // Обработка по типу пунктов меню
                    switch (Convert.ToInt32(ds.Tables[0].Rows[i]["type"]))
                    {
                        // Each item becomes one script line of the form
                        // YMenu.addItem(link,parent,"note"[,"action"]), and types outside 0 to 3
                        // add nothing. For example, Link 5, Note Sales, type 3 and path a.xls give
                        // YMenu.addItem(5,-1,"Sales","window.open('a.xls')").
                        case 0:
                            // Раздел
                            {
                                strRet += String.Format("YMenu.addItem({0},-1,\"{1}\");\r\n",
                                                    ds.Tables[0].Rows[i]["Link"],
                                                    ds.Tables[0].Rows[i]["Note"]);
                            }
                            break;

                        case 1:
                            // Отдельный отчёт
                            {
                                // GetPathReport is given the clicked colour. An empty result makes
                                // the item show an alert instead of opening a window.
                                string GetPath = MapManager.Instance.GetPathReport(path, color);
                                if (!String.IsNullOrEmpty(GetPath))
                                {
                                    strRet += string.Format("YMenu.addItem({0},-1,\"{1}\",\"{2}\");\r\n",
                                                        ds.Tables[0].Rows[i]["Link"],
                                                        ds.Tables[0].Rows[i]["Note"],
                                                        String.Format("window.open('{0}')", GetPath));
                                }
                                else
                                {
                                    strRet += String.Format("YMenu.addItem({0},-1,\"{1}\",\"{2}\");\r\n",
                                                    ds.Tables[0].Rows[i]["Link"],
                                                    ds.Tables[0].Rows[i]["Note"],
                                                    "alert('Файл не найден!')");
                                }
                            }
                            break;

                        case 2:
                            // Кумулятивный (все корреспонденты) отчёт
                            {
                                // Same as type 1, except the path is resolved with -1 instead of
                                // the colour.
                                string GetPath = MapManager.Instance.GetPathReport(path, -1);
                                if (!String.IsNullOrEmpty(GetPath))
                                {
                                    strRet += string.Format("YMenu.addItem({0},-1,\"{1}\",\"{2}\");\r\n",
                                                        ds.Tables[0].Rows[i]["Link"],
                                                        ds.Tables[0].Rows[i]["Note"],
                                                        String.Format("window.open('{0}')", GetPath));
                                }
                                else
                                {
                                    strRet += String.Format("YMenu.addItem({0},-1,\"{1}\",\"{2}\");\r\n",
                                                    ds.Tables[0].Rows[i]["Link"],
                                                    ds.Tables[0].Rows[i]["Note"],
                                                    "alert('Файл не найден!')");
                                }
                            }
                            break;

                        case 3:
                            // произвольный файл
                            {
                                // The target is opened as it stands, without passing through
                                // GetPathReport.
                                strRet += string.Format("YMenu.addItem({0},-1,\"{1}\",\"{2}\");\r\n",
                                                        ds.Tables[0].Rows[i]["Link"],
                                                        ds.Tables[0].Rows[i]["Note"],
                                                        String.Format("window.open('{0}')", path));
                            }
                            break;
                    }
                }

                // боковые меню 
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    switch (Convert.ToInt32(ds.Tables[1].Rows[i]["type"]))
                    {
                        case 0:
                            // Раздел
                            {
                                // The format puts topItem in slot {2} as the parent and Note in
                                // slot {1}, so side items nest under their top item.
                                strRet += String.Format("YMenu.addItem({0},{2},\"{1}\");\r\n",
                                                    ds.Tables[1].Rows[i]["Link"],
                                                    ds.Tables[1].Rows[i]["Note"],
                                                    ds.Tables[1].Rows[i]["topItem"]);
                            }
                            break;

                        case 1:
                            // Отдельный отчёт
                            {
                                // Side reports resolve the row's path column directly, with no
                                // fallback to value.
                                string GetPath = MapManager.Instance.GetPathReport(ds.Tables[1].Rows[i]["path"].ToString(), color);
                                if (!String.IsNullOrEmpty(GetPath))
                                {
                                    strRet += string.Format("YMenu.addItem({0},{3},\"{1}\",\"{2}\");\r\n",
                                                        ds.Tables[1].Rows[i]["Link"],
                                                        ds.Tables[1].Rows[i]["Note"],
                                                        String.Format("window.open('{0}')", GetPath),
                                                        ds.Tables[1].Rows[i]["topItem"]);
                                }
                                else
                                {
                                    strRet += string.Format("YMenu.addItem({0},{3},\"{1}\",\"{2}\");\r\n",
                                                    ds.Tables[1].Rows[i]["Link"],
                                                    ds.Tables[1].Rows[i]["Note"],
                                                    "alert('Файл не найден!')",
                                                    ds.Tables[1].Rows[i]["topItem"]);
                                }
                            }
                            break;

                        case 2:
                            // Кумулятивный (все корреспонденты) отчёт
                            {
                                string GetPath = MapManager.Instance.GetPathReport(ds.Tables[1].Rows[i]["path"].ToString(), -1);
                                if (!String.IsNullOrEmpty(GetPath))
                                {
                                    strRet += string.Format("YMenu.addItem({0},{3},\"{1}\",\"{2}\");\r\n",
                                                        ds.Tables[1].Rows[i]["Link"],
                                                        ds.Tables[1].Rows[i]["Note"],
                                                        String.Format("window.open('{0}')", GetPath),
                                                        ds.Tables[1].Rows[i]["topItem"]);
                                }
                                else
                                {
                                    strRet += string.Format("YMenu.addItem({0},{3},\"{1}\",\"{2}\");\r\n",
                                                    ds.Tables[1].Rows[i]["Link"],
                                                    ds.Tables[1].Rows[i]["Note"],
                                                    "alert('Файл не найден!')",
                                                    ds.Tables[1].Rows[i]["topItem"]);
                                }
                            }
                            break;

                        case 3:
                            // Просто Файл
                            {
                                // The path column is opened as it stands, as in case 3 of the top
                                // items.
                                strRet += string.Format("YMenu.addItem({0},{3},\"{1}\",\"{2}\");\r\n",
                                                        ds.Tables[1].Rows[i]["Link"],
                                                        ds.Tables[1].Rows[i]["Note"],
                                                        String.Format("window.open('{0}')", ds.Tables[1].Rows[i]["path"] ),
                                                        ds.Tables[1].Rows[i]["topItem"]);
                            }
                            break;

                    }



                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so the Ajax caller gets the failure instead of a
                // partial menu.
                Logger.Error(ex.Message);
                throw;
            }

            Logger.Debug("Завершение построения меню");
            // One script string for both tables, empty when neither table has rows.
            return strRet;
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, the order this designer pattern uses.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
