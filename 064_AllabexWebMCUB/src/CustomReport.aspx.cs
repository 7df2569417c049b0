/*
 * Shows a custom report either as an HTML table inside an iframe or as an UltraChart chart, chosen
 * by service columns in the query result. Page_PreInit switches to a stripped master page for GET
 * requests with strip=1. Page_Load reads date, link, base and refresh from the query string and
 * the screen size from cookies. When the cached Sheet_1_1.htm is missing or refresh=1, it loads
 * the report title and data from the server and database named in base. Table output goes through
 * GetTableReport, which runs Repmaker over a template, and then CreateFramesHtml, which writes a
 * frameset and a toolbar page; chart output binds the remaining columns to UltraChart1. connParam,
 * nameFile and lblTitle.Text are filled in Page_Load before GetTableReport reads them.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Data.SqlClient;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Shared.Styles.Palettes;
using System.Text;
using System.Collections.Generic;
using Allabex.Core.Repmaker;
using Allabex.CellConvert;


namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Code-behind page; all state lives in per-request fields filled in Page_Load.
    /// </summary>
    public class CustomReport : System.Web.UI.Page
    {
        /// <summary>
        /// Defaults used when no size cookie arrives; Page_Load clamps cookie values to 200..2000
        /// for width and 250..2000 for height.
        /// </summary>
        private int ScrWidth = 240;
        private int ScrHeight = 260;
        private string browser = "";

        //virtPath - выделенный нам виртуальный каталог под отчёты
        private string virtPath;
        //phisPath - физический каталог на машине, где расположен сайт
        private string phisPath;

        /// <summary>
        /// "report" plus the report date in YMD form; it names the cached output folder and is
        /// passed to the generator as REPORT_NAME.
        /// </summary>
        private string nameFile;
        /// <summary>
        /// Index 0 holds the SQL server and index 1 the database taken from the base parameter;
        /// both are substituted into the user's connection string.
        /// </summary>
        private string[] connParam;

        /// <summary>
        /// Horizontal space subtracted from the screen width to get the chart width.
        /// </summary>
        private int MarginWidth;

        protected Label lblTitle;
        protected Infragistics.WebUI.UltraWebChart.UltraChart UltraChart1;
        protected PlaceHolder DOC;

        protected void Page_Load(object sender, EventArgs e)
        {
            // For iPad clients the connection state is checked first.
            if (Request.UserAgent.Contains("iPad"))
                Base.CheckConnection();

            //Отступы от левого края диаграммы до левого края графика = Base.Vars.DiagramMarginLeft
            MarginWidth = Base.Vars.DiagramMarginLeft + 50;
            //Признак обновления. True - перестроить. False - загрузить с диска.  "По умолчанию"
            bool reload = false;
            //Дата отчета. Если неправильно задано то текущая.
            DateTime date = DateTime.Now;
            //код вида расчета
            int link = 0;
            //Тип отчета Table или (типы графиков: Bar,Pie,Line и т.д)
            string TypeD = "";
            //Заголовок днаграммы или не указан.
            string TypeChart = "";
            //Тип измерений графика: «руб»,«тыс. руб», «млн. руб»
            string TypeIzmCode = "";
            //Размер всей диаграммы
            int TransformSize = 50;
            //Строка соединения
            string baseParam = "";

            //Пытаемся получить дату.
            try
            {
                // DateTime.Parse throws on a missing or malformed value, and the catch then keeps
                // DateTime.Now as the report date.
                date = DateTime.Parse(Request.QueryString["date"]);
            }
            catch (Exception ex)
            {
                Logger.Error("Неправильно введена расчетная дата:" + Request.QueryString["date"], ex);
                Logger.Warn("Используем текущую");
            }

            // A missing link gives 0, but a non-numeric link throws here because nothing catches
            // it.
            link = Convert.ToInt32(Request.QueryString["link"]);
            baseParam = Request.QueryString["base"];
            // Only the exact value "1" forces a rebuild; any other value allows the cached file to
            // be served.
            reload = Request.QueryString["refresh"] == "1";

            //Пытаемся получить размер экрана
            if (Request.Browser.Cookies)
            {
                if (Request.Cookies["ScrWidth"] != null)
                {
                    Logger.Info("Ширина экрана:" + Request.Cookies["ScrWidth"].Value);
                    try
                    {
                        // A non-numeric cookie leaves the previous value, which is the default 240
                        // on a fresh request; the clamp then applies, so 150 becomes 200 and 3000
                        // becomes 2000.
                        ScrWidth = Convert.ToInt32(Request.Cookies["ScrWidth"].Value);
                    }
                    catch { };
                    if (ScrWidth < 200)
                        ScrWidth = 200;
                    if (ScrWidth> 2000)
                        ScrWidth = 2000;
                }
                if (Request.Cookies["ScrHeight"] != null)
                {
                    Logger.Info("Высота экрана:" + Request.Cookies["ScrHeight"].Value);
                    try
                    {
                        // Same rule as the width: a bad value keeps 260, and the result is clamped
                        // to 250..2000.
                        ScrHeight = Convert.ToInt32(Request.Cookies["ScrHeight"].Value);
                    }
                    catch { };
                    if (ScrHeight < 250)
                        ScrHeight = 250;
                    if (ScrHeight > 2000)
                        ScrHeight = 2000;
                }
            }
            else
            {
                Logger.Warn ("Запрещены куки. Невозможно определить размер.");
            }

            //Выщитываем имя файла отчета.
            string dtNameFile = CustomDateTime.ConvertToYMD(date);
            // The date part comes from ConvertToYMD, so each report date has its own cached file
            // under the link's folder.
            nameFile = "report" + dtNameFile;
            //virtPath - выделенный нам виртуальный каталог под отчёты
            virtPath = PathProvider.MapVirtualRepGen(false, link.ToString());
            //phisPath - физический каталог на машине, где расположен сайт
            phisPath = PathProvider.MapPhisicalRepGen(false, link.ToString());

            //Если нет файла или обновить - ? перестраиваем отчет : Отдаем результат. 
            FileInfo fileExit = new FileInfo(Path.Combine(phisPath, nameFile + ".files/Sheet_1_1.htm"));
            // Stays empty when the cached file is served, so later code that reads ds only works
            // on the rebuild path.
            DataSet ds = new DataSet();
            string sql;
            // Rebuilds when the first sheet of the generated table is absent or when refresh=1 was
            // requested.
            if ((!fileExit.Exists) || (reload))
            {
                sql = string.Format("select name from object_var where link='{0}'", link.ToString());
                //Строка соединения в базу расчетов с отчетами.
                connParam = ReportListData.SplitServerAndDB(baseParam);
                // The user's connection string is rewritten by replacing the user's server and
                // database names with those from base, so both queries run against the database
                // the request points to.
                ds = SqlCommon.ExecuteDataSet(Base.Vars.ConnectionString.Replace(Base.Vars.User.SqlServer, connParam[0]).Replace(Base.Vars.User.DataBase, connParam[1]), sql);
                // Takes the report name from the first object_var row; this text later becomes the
                // HTML document title.
                lblTitle.Text = ds.Tables[0].Rows[0][0].ToString();

                // The doubled quotes inside the literal yield a fourth argument of the form
                // @dDate='YMD', so the date reaches the procedure as a quoted string.
                sql = string.Format("execute m_exec_squery_var {0},'','', '@dDate=''{1}'''", link.ToString(), dtNameFile);
                ds = SqlCommon.ExecuteDataSet(Base.Vars.ConnectionString.Replace(Base.Vars.User.SqlServer, connParam[0]).Replace(Base.Vars.User.DataBase, connParam[1]), sql);
                // With no table or no rows, a "Нет данных" text replaces the report, the chart is
                // hidden, and the return skips all rendering below.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    DOC.Controls.Add(new LiteralControl("Нет данных"));
                    UltraChart1.Visible = false;
                    return;
                }
                // Any exception in reading the service columns, such as a non-numeric SIZE_D, is
                // swallowed; values read before the failure are kept.
                try
                {
                    //Вытаскиваем служебное поля. Если его нет то генерируим таблицу и исключаем поля из отображения.
                    if (ds.Tables[0].Columns.Contains("TYPE_D"))
                    {
                        // Service columns are read from the first row only and then removed, so
                        // they are neither shown in the table nor plotted.
                        TypeD = ds.Tables[0].Rows[0]["TYPE_D"].ToString().Trim();
                        ds.Tables[0].Columns.Remove("TYPE_D");
                    }

                    if (ds.Tables[0].Columns.Contains("TYPE_IZM"))
                    {
                        TypeIzmCode = ds.Tables[0].Rows[0]["TYPE_IZM"].ToString().Trim();
                        ds.Tables[0].Columns.Remove("TYPE_IZM");
                    }

                    if (ds.Tables[0].Columns.Contains("TITLE_D"))
                    {
                        TypeChart = ds.Tables[0].Rows[0]["TITLE_D"].ToString().Trim();
                        ds.Tables[0].Columns.Remove("TITLE_D");
                    }

                    if (ds.Tables[0].Columns.Contains("SIZE_D"))
                    {
                        // SIZE_D becomes the 3D scale of the chart; without it the scale stays 50.
                        TransformSize = Convert.ToInt32(ds.Tables[0].Rows[0]["SIZE_D"].ToString().Trim());
                        ds.Tables[0].Columns.Remove("SIZE_D");
                    }

                    //Размер диаграммы
                    UltraChart1.Transform3D.Scale = TransformSize;
                    //Заголовок диаграммы
                    if (!string.IsNullOrEmpty(TypeChart))
                        UltraChart1.TitleTop.Text = TypeChart;
                }
                catch (Exception ex)
                {
                }
            }

            //Если не указан тип - то генерируем таблицу
            if (TypeD == "")
                TypeD = "TABLE";
            
            //Генерируем отчет - получаем путь к сгенерированному отчету.
            string filename;
            string iframeFileName;
            // The TABLE check ignores case, while the chart switch below compares names
            // case-sensitively.
            if (TypeD.ToUpper() == "TABLE")
            {
                // A refresh always regenerates, even if the cached sheet exists.
                if (reload)
                {
                    filename = GetTableReport(ds, link);
                }
                else
                {
                    // Without refresh, an existing sheet is reused by its virtual path and the
                    // generator is not called.
                    if (fileExit.Exists)
                    { filename = virtPath + "/" + nameFile + ".files/Sheet_1_1.htm"; }
                    else
                    {
                        filename = GetTableReport(ds, link);
                    }
                }
               

                // A null path means generation failed; the else branch throws with the text that
                // GetTableReport stored in WBCache under "Message".
                if (filename != null)
                {
                    //Вывести получившийся результат
                    fileExit = new FileInfo(Path.Combine(phisPath, nameFile + ".files/Sheet_1_1.htm"));
                    // Defaults to today, but is replaced by the file's last write time, so the
                    // toolbar shows when the cached report was actually built.
                    string date1 = DateTime.Now.ToShortDateString();
                    if (fileExit.Exists)
                    {
                        DateTime dt = fileExit.LastWriteTime;
                        date1 = dt.ToShortDateString();
                    }

                    // Writes the toolbar and frameset pages and returns the URL of the frameset
                    // that the iframe loads.
                    iframeFileName = CreateFramesHtml(filename, date1, link.ToString());                   

                    // The title and chart are hidden because the generated HTML carries its own
                    // document title.
                    UltraChart1.Visible = lblTitle.Visible = false;

                    //Пытаемся получить размер экрана
                    if (Request.Cookies["ScrHeight"] != null)
                    {
                        // Re-reads and clamps the height cookie, this time without checking
                        // Request.Browser.Cookies.
                        Logger.Info("Высота экрана:" + Request.Cookies["ScrHeight"].Value);
                        try
                        {
                            ScrHeight = Convert.ToInt32(Request.Cookies["ScrHeight"].Value);
                        }
                        catch { };
                        if (ScrHeight < 250)
                            ScrHeight = 250;
                        if (ScrHeight > 2000)
                            ScrHeight = 2000;
                    }
                    
                    // The iframe id innerframe is the element that the script in the generated
                    // report resizes. Its height is ScrHeight - 120, so the default 260 gives 140.
                    // link, date and base are appended to the src so the frameset script can read
                    // them back, and the whole URL is attribute-encoded.
                    DOC.Controls.Add(new LiteralControl(
                        String.Format(
                        "<iframe id='innerframe' src='{0}' width='100%' height='{1}' frameborder='0'></iframe>"
                        , HttpUtility.HtmlAttributeEncode(iframeFileName + "?link=" + link + (Request.QueryString["date"] == null ? "":"&date=" + Request.QueryString["date"]) + "&base=" + baseParam)
                        ,(ScrHeight - 120)
                        )
                        ));
                }
                else
                {
                    // The message is whatever GetTableReport last stored in WBCache under
                    // "Message".
                    throw new Exception("Ошибка формирования отчета.\n" + WBCache.Get("Message"));
                }
            }

            //Если нет сгенерированной таблицы - тогда диаграмма
            if (!fileExit.Exists)
            {
                // The chart branch runs only when no table sheet exists at the cache path. For
                // example, a width of 1024 with a MarginWidth of 150 gives 874, and a negative
                // difference falls back to 220; a height of 768 gives 568.
                UltraChart1.Width = ScrWidth - MarginWidth < 0 ? 220 : ScrWidth - MarginWidth;
                UltraChart1.Height = (ScrHeight - 200) < 0 ? 250 : ScrHeight - 200;

                // The left axis title comes from the TYPE_IZM code, and it is empty when that code
                // is absent or unknown.
                UltraChart1.TitleLeft.Text = TypeIzm(TypeIzmCode);

                switch (TypeD)
                {
                    // KSLinear is a page-specific name that maps to a line chart without a legend,
                    // with nulls left unplotted.
                    case "KSLinear":
                        UltraChart1.ChartType = ChartType.LineChart;
                        UltraChart1.Legend.Visible = false;
                        UltraChart1.ColumnChart.NullHandling  = NullHandling.DontPlot;
                        break;

                        //Формирует стандартные типы графиков
                    default:
                        // Other TYPE_D values must match a ChartType member name exactly;
                        // otherwise ChartType is left unchanged.
                        if (Enum.IsDefined(typeof(ChartType), TypeD))
                        {
                            UltraChart1.ChartType = (ChartType)Enum.Parse(typeof(ChartType), TypeD);
                            UltraChart1.Axis.Y.LineEndCapStyle = LineCapStyle.Round;
                            UltraChart1.Axis.X.Labels.Visible = false;
                            UltraChart1.Legend.Location = LegendLocation.Top;
                        }
                        break;
                }


                //Убераем нулевые STATUS с последующим подсчетом
                int i = ds.Tables[0].Columns.Count;
                // Columns are walked from last to first, so RemoveAt does not shift the indexes of
                // columns that are still unchecked.
                while ((i = i - 1) >= 0)
                {
                    bool result = true;
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        object tmp = ds.Tables[0].Rows[j][i];
                        try
                        {
                            if ((tmp != null) && (Convert.ToDouble(tmp) != 0))
                            {
                                result = false;
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            result = true;
                            break;
                        }
                    }
                    if (result == true)
                        ds.Tables[0].Columns.RemoveAt(i);
                }

                // Binds whatever columns survive the filter; the chart type chosen above decides
                // how they are drawn.
                UltraChart1.Data.DataSource = ds.Tables[0];
                UltraChart1.Data.DataBind();
            } // Конец формирования диаграммы
        }

        /// <summary>
        /// Builds the HTML table report through Repmaker and returns its virtual path. It returns
        /// null when the generator throws or reports an error code; in the error-code case the
        /// message is also written to the response and stored in WBCache. It relies on connParam,
        /// nameFile and lblTitle.Text already set by Page_Load.
        /// </summary>
        private String GetTableReport(DataSet ds, int link)
        {
            // This connection is used for the report settings, the template name and the template
            // query, and it is disposed when the method returns.
            using (System.Data.Common.DbConnection conn = SqlCommon.NewSqlConnection(connParam))
            {
                //Если колипса нет то не обарабатывается - данные баннера в Zapros_pol хранятся
                string zName = SqlCommon.GetScalar(String.Format("select link_self from object_var where link={0}", link),
                    Base.Vars.ConnectionString.Replace(Base.Vars.User.SqlServer, connParam[0]).Replace(Base.Vars.User.DataBase, connParam[1]));
                // No banner is passed, so the template name depends only on link_self and the
                // settings table.
                string banner = null;
                // Holds the generator parameters; the REPORT_NAME row is appended further down
                // before generation.
                DataTable dtRepNastr = NewLib.getRepNastr(link, conn);
                // Works out which template to use from the link_self value and the report
                // settings.
                string DataBase = NewLib.CalcTemplName(zName, "0", banner, dtRepNastr, conn);
                Repmaker rm = new Repmaker();

                //Получение шаблона отчета.
                DataSet ds2 = new DataSet();

                try
                {
                    Logger.Debug("Получение шаблона из базы");
                    // Single quotes in the template name are doubled, and a failure here only logs
                    // a warning so the file fallback can run.
                    ds2 = SqlCommon.ExecuteDataSet(conn, String.Format("exec m_get_shabl_prop '{0}'", DataBase == null ? null : DataBase.Replace("'", "''")));
                }
                catch (Exception ex)
                {
                    Logger.Warn("Ошибка при получении шаблона из базы " + ex.Message);
                }

                // With no template from the database, the template file of the same name under
                // ReportDir is converted to a DataSet; read errors are logged and rethrown.
                if (ds2.Tables.Count == 0)
                {
                    try
                    {
                        Logger.Debug("Получение шаблона из файла " + Base.Vars.ReportDir.Trim('\\') + "\\" + DataBase);
                        Allabex.CellConvert.CellConvert cc = new Allabex.CellConvert.CellConvert();
                        ds2 = cc.ConvertToDataSet(Path.Combine(Base.Vars.ReportDir, DataBase), true);
                        // When conversion returns null, only the converter's error count and text
                        // are logged, and ds2 stays null for the generator call.
                        if(ds2==null)
                            Logger.Error(string.Format("Не удалось конвертировать шаблон. Число ошибок: {0}. Ошибки: {1}", cc.ErrorsCount, cc.Errors));
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(String.Format("Ошибка при чтении шаблона из файла {0} в датасет", Base.Vars.ReportDir.Trim('\\') + "\\" + DataBase), ex);
                        throw ex;
                    }
                }

                //virtPath - выделенный нам виртуальный каталог под отчёты
                string virtPath = PathProvider.MapVirtualRepGen(false, link.ToString());
                //phisPath - физический каталог на машине, где расположен сайт
                string phisPath = PathProvider.MapPhisicalRepGen(false, link.ToString());
                // Output type 4 is HTML. The body prefix loads jQuery helpers from KS_SCRIPTS and,
                // once the page loads, sizes the shadow box to its table and sets the parent's
                // innerframe height to the content height plus 80 pixels. The screen width is
                // passed so the generator can size the scroll areas.
                Logger.Debug("Формат генерируемых отчётов - HTML.");
                // устанавливаем параметры генерации
                rm.reportType = 4;//преобразование в html

                // устанавливаются параметры преобразования в HTML - заголовок документа
                rm.HTML_settings.DocumentTitle = lblTitle.Text;
                // формировать ли первую страницу для выбора закладок 
                rm.HTML_settings.FirstPageCheck = true;
                // ширина экрана в пикселах для правильного формирования размеров полос прокрутки  
                rm.HTML_settings.ScreenWidth = this.ScrWidth;
                // начало преобразования в HTML - scripts
                rm.HTML_settings.Body_begin =
                    @"
	<style>
		.brdr {padding: 20px}
		.shadowon{padding: 20px 50px}
	</style>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.min.js'></script>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.guid.js'></script>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.shadowon.js'></script>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.dotimeout.js'></script>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.dropshadow.js'></script><script type='text/javascript'>
$(window).load(function(){
  $.fn.shadowOn.defaults.imagepath='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/images';
  $('.shadowon').width($('.shadowon>TABLE').width());
  $(top.document.getElementById('innerframe')).height(Math.max(document.body.scrollHeight, document.body.offsetHeight )+80);
  $('.shadowon').shadowOn({ imageset: 46 });
});
</script><div class='brdr'><div class='shadowon'>";
                // конец преобразования в HTML  - scroll
                rm.HTML_settings.Body_end = "</div></div>";

                // Вызов формирования отчетов (фоновую печать не используем)
                rm.Core_settings.Overwrite_result = true;

                // Доработка списка параметров
                object[] row = new object[] { "REPORT_NAME", nameFile, null };
                // The three values fill the name, value and third column of the settings table;
                // nameFile is the name Page_Load later looks for as nameFile.files/Sheet_1_1.htm.
                dtRepNastr.Rows.Add(row);

                List<String> lst;
                try
                {
                    // Returns the paths of the generated files: one normally, several when the
                    // report is split into volumes, or one path starting with '#' on an error.
                    lst = rm.ReportGenerate(ds2, ds, dtRepNastr, phisPath, virtPath, DataBase);
                }
                catch (Exception ex)
                {
                    // On failure the generator protocol is logged, written into the response and
                    // stored in WBCache under "Message", which Page_Load puts into the exception
                    // it throws for a null result.
                    Logger.Error(String.Format("Ошибка при вызове генератора отчетов.Физический путь:{0}; Виртуальный путь:{1}.", phisPath, virtPath), ex);
                    Logger.Error("Протокол:" + rm.protocol.ToString());
                    Response.Write(rm.protocol.ToString());
                    WBCache.Set(rm.protocol.ToString(), "Message");
                    return null;
                }

                //Если за раз сгенерировалось больше 1, значит отчет постранично разделен
                //на несколько томов, в этом случае отдаем первый том
                if (lst.Count > 1)
                {
                    // For several volumes, the buffered response is cleared and a notice is
                    // written; the loop returns on its first pass, so only the first volume is
                    // shown.
                    Response.Clear();
                    Response.Write("Отчет содержит слишком много страниц, поэтому будет разбит на книги" +
                                        "<br><table>");
                    int numTome = 0;

                    foreach (string element in lst)
                    {
                        numTome++;
                        // Turns a physical path into a URL by swapping the phisPath prefix for
                        // virtPath and backslashes for slashes.
                        string vFName = element.Replace(phisPath, virtPath).Replace('\\', '/');
                        return vFName;
                    }
                }
                else // конец если файлов несколько
                {
                    // получаем имена файлов из массива
                    string fname = lst[0];
                    // если ошибка, то она преобразуется в текст и выводится на экран 
                    if (fname.StartsWith("#", false, null))
                    {
                        // A name starting with '#' is an error code that getErrorMessage turns
                        // into text; this branch then falls through to return null.
                        Response.Write(rm.getErrorMessage(fname));
                        WBCache.Set(rm.getErrorMessage(fname), "Message");
                    }
                    else
                    {
                        // почучаем имя сгенерированного файла
                        // меняя части физического и виртуального имен
                        string vFName = fname.Replace(phisPath, virtPath).Replace('\\', '/');
                        SqlCommon.ExecuteNonQuery("");
                        return vFName;
                    }
                }// конец если файл был один   

            }

            // Reached on the error-code path, so Page_Load treats the report as failed.
            return null;
        }

        /// <summary>
        /// Maps the unit code to an axis caption: "1" gives rubles, "2" thousands and "3" millions.
        /// Any other value, including empty, gives an empty string.
        /// </summary>
        private string TypeIzm(string type)
        {
            string result = "";

            switch (type)
            {
                //"руб";
                case "1":
                    result = "руб.";
                    break;
                //"тыс.руб";
                case "2":
                    result = "тыс.руб.";
                    break;
                //"млн.руб";
                case "3":
                    result = "млн.руб.";
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Writes two pages into TEMP/CustomReport: a toolbar page with the build date and a
        /// refresh link, and a frameset that puts the 50-pixel toolbar above the report file. It
        /// returns the frameset's URL under BaseAppPath. Both file names depend only on link, so
        /// each call for the same link overwrites the earlier pages.
        /// </summary>
        private string CreateFramesHtml(string filename, string date1, string link)
        {
            
            // refreshFrame reads date, link and base from the frameset's script variables and
            // reopens this page with refresh=1, forcing a rebuild, and strip=1 for the stripped
            // master.
            string st = 
                @"<html><body style='margin:0'>
<script>

function refreshFrame()
{
    top.OpenInBlockMiddle('CustomReport.aspx?date='+parent.date+'&link='+parent.link+'&base='+parent.base+'&refresh=1&strip=1');
}
</script>
<style>
	A{
		color:Black;
	}
</style>
<br/><span name='lblDate' id='lblDate'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Отчет сформирован " + date1 + @"&nbsp;|&nbsp;</span>
<a href='javascript:refreshFrame()'>Обновить</a></body></html>";
            
          
            FileInfo fInfo = new FileInfo(PathProvider.MapPhisical("TEMP/CustomReport/cr") + link + "_1.html");
            // The false argument overwrites any earlier toolbar page for this link instead of
            // appending to it.
            StreamWriter sw = new StreamWriter(fInfo.FullName, false, Encoding.Default);
            sw.Write(st);
            sw.Close();
          
            string toolbarRef = Base.Vars.BaseAppPath + "TEMP/CustomReport/cr" + link + "_1.html";
            // The frameset script pulls date, link and base from its own URL, which the iframe src
            // supplies, and keeps them as globals for the toolbar's refresh function. queryParam
            // returns the last matching value, or null when the name is absent.
            string SomeStr =  @"<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
<html xmlns:v='urn:schemas-microsoft-com:vml' xmlns:x='urn:schemas-microsoft-com:office:excel'>
<head>
<meta http-equiv='Content-Type' content='text/html; charset=windows-1251' />
<meta name='viewport' content='width=" + this.ScrWidth+ @"' />
<title>Отчет</title>
<script>
var date='11.22.33';
var link='2342342';
var base='sssss';

function queryParam(name,querystring)
{
	var result=null;
	var tmp1=querystring.split('?');
	var tmp2=tmp1[1].split('&');
	for(var i=0; i<tmp2.length; i++)
	{
		var tmp3=tmp2[i].split('=');
		if(tmp3[0]==name)
		{
			result=tmp3[1];
		}
	}
	return result;
}

date=queryParam('date',document.location.href);
link=queryParam('link',document.location.href);
base=queryParam('base',document.location.href);
</script>
</head>
<frameset rows='50,*' border='0' width='0' frameborder='no' framespacing='0' name='fset' id='fset'>
<frame src='" + toolbarRef
+ "' name='frToolbar' id='frToolbar' marginwidth='0' marginheight='0'/>\r\n" +
"<frame src='" + filename + "' name='frReport' id='frReport' marginwidth='0' marginheight='0'/>" +
@"
<noframes><p>This page uses frames, but your browser doesn't support them.</p></noframes>
</frameset>
</html>";
            // Same overwrite rule for the frameset page, which sits next to the toolbar page and
            // uses the _fs suffix.
            fInfo = new FileInfo(PathProvider.MapPhisical("TEMP/CustomReport/cr") + link + "_fs.html");
            sw = new StreamWriter(fInfo.FullName, false, Encoding.Default);
            sw.Write(SomeStr);
            sw.Close();
            // A URL under BaseAppPath rather than a physical path, because the iframe loads it
            // from the browser.
            string myFile = Base.Vars.BaseAppPath + "TEMP/CustomReport/cr" + link + "_fs.html";

            return myFile;
        }

        /// <summary>
        /// Master page and theme can only be changed in PreInit, so the strip=1 request sent by the
        /// toolbar's refresh gets the DeskWideStrip master with no theme; POST requests keep the
        /// default layout.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            if (Request.QueryString["strip"] == "1" && Request.RequestType =="GET")
            {
                this.MasterPageFile = "~/DeskWideStrip.Master";
                this.Theme = "";
            }
        }
    }
}
