/*
 * Builds a mobile report page for one query link. It reads the date, link, base and refresh
 * parameters and the screen-size cookies, looks up the query's name and runs it against the server
 * and database named by "base". The first row's TYPE_D, TITLE_D, TYPE_IZM and SIZE_D columns
 * choose and configure the output and are removed from the data. For TABLE output, the default,
 * the page reuses or regenerates an HTML report through Repmaker, writes a two-frame wrapper page
 * with a refresh toolbar and redirects to it; for other types it drops all-zero columns and binds
 * the rest to the chart. Page_Load sets connParam, ScrWidth, ScrHeight, nameFile and the path
 * fields before GetTableReport and CreateFramesHtml read them.
 */
namespace Allabex.Web.MCUB
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Infragistics.UltraChart.Shared.Styles;
    using System.IO;
    using System.Text;
    using Allabex.Core.Repmaker;
    using System.Collections.Generic;

    /// <summary>
    /// Custom report.
    /// </summary>
    public class pda_CustomReport : System.Web.UI.Page
    {
        /// <summary>
        /// The page.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// The label.
        /// </summary>
        protected System.Web.UI.WebControls.Label lblTitle;

        /// <summary>
        /// The ultra chart.
        /// </summary>
        protected Infragistics.WebUI.UltraWebChart.UltraChart UltraChart1;

        /// <summary>
        /// The doc.
        /// </summary>
        protected PlaceHolder DOC;

        /// <summary>
        /// The hyper link.
        /// </summary>
        protected HyperLink Back;
        /// <summary>
        /// Width in pixels used when no ScrWidth cookie is sent. A cookie value is clamped to
        /// 200..2000, and GetTableReport may change it again before handing it to the report
        /// generator.
        /// </summary>
        private int ScrWidth = 240;
        /// <summary>
        /// Height in pixels used when no ScrHeight cookie is sent. A cookie value is clamped to
        /// 250..2000, and only the chart sizing reads it.
        /// </summary>
        private int ScrHeight = 260;
        private string browser = "";
        /// <summary>
        /// Virtual and physical folders for this link's generated reports. They are set in
        /// Page_Load only on the TABLE path; GetTableReport works with locals of the same names.
        /// </summary>
        private string virtPath;
        private string phisPath;
        /// <summary>
        /// Base name "report" plus the YMD date. GetTableReport passes it to the generator as
        /// REPORT_NAME, and Page_Load looks for "&lt;nameFile&gt;.files/Sheet_1_1.htm" under
        /// phisPath.
        /// </summary>
        private string nameFile;
        /// <summary>
        /// Server part (index 0) and database part (index 1) of the "base" parameter. Each query
        /// here builds its connection string by replacing the session user's server and database
        /// names in Base.Vars.ConnectionString with these two parts.
        /// </summary>
        private string[] connParam;

        /// <summary>
        /// The page load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            Base.CheckConnection();
            bool refresh = false;
            DateTime date = DateTime.Now;
            int link = 0;
            string sDBName = "";
            // A missing or unparsable date is only logged, so date keeps DateTime.Now.
            try
            {
                date = DateTime.Parse(Request.QueryString["date"]);
            }
            catch (Exception ex)
            {
                Logger.Error("Неправильно введена расчетная дата:" + Request.QueryString["date"], ex);
                Logger.Warn("Используем текущую");
            }

            // A null link converts to 0, but a non-numeric link throws here, and nothing on this
            // page catches it.
            link = Convert.ToInt32(Request.QueryString["link"]);
            sDBName = Request.QueryString["base"];
            // Only the exact value "1" forces the report to be regenerated.
            refresh = Request.QueryString["refresh"] == "1";

            #region screen

             // Cookies are read only when the browser reports cookie support. Otherwise the
             // 240x260 defaults stay.
             if (Request.Browser.Cookies)
            {
                #region width
                
                if (Request.Cookies["ScrWidth"] != null)
                {
                    Logger.Info("Ширина экрана:" + Request.Cookies["ScrWidth"].Value);
                    try
                    {
                        // A non-numeric cookie is ignored and ScrWidth keeps 240, which is within
                        // the clamp range.
                        ScrWidth = Convert.ToInt32(Request.Cookies["ScrWidth"].Value);
                    }
                    catch
                    {
                    }


                    // Example: a cookie of 150 becomes 200 and 3000 becomes 2000.
                    if (ScrWidth < 200)
                    {
                        ScrWidth = 200;
                    }

                    if (ScrWidth > 2000)
                    {
                        ScrWidth = 2000;
                    }
                }
                
                #endregion
                
                #region height
                 if (Request.Cookies["ScrHeight"] != null)
                {
                    Logger.Info("Высота экрана:" + Request.Cookies["ScrHeight"].Value);
                    try
                    {
                        ScrHeight = Convert.ToInt32(Request.Cookies["ScrHeight"].Value);
                    }
                    catch
                    {
                    }


                    // Example: a cookie of 100 becomes 250 and 2400 becomes 2000.
                    if (ScrHeight < 250)
                    {
                        ScrHeight = 250;
                    }

                    if (ScrHeight > 2000)
                    {
                        ScrHeight = 2000;
                    }
                }
                 #endregion
            }
            else
            {
                Logger.Warn("Запрещены куки. Невозможно определить размер.");
            }

            #endregion

            // The page title is the name column of the object_var row whose link matches.
            string sqltext = string.Format("select name from object_var where link='{0}'", link.ToString());
            this.connParam = ReportListData.SplitServerAndDB(sDBName);
            DataSet ds =
                SqlCommon.ExecuteDataSet(
                    Base.Vars.ConnectionString.Replace(Base.Vars.User.SqlServer, this.connParam[0]).Replace(Base.Vars.User.DataBase, this.connParam[1]), sqltext);

            // An unknown link throws. The exception reaches Application_Error in Global, which
            // renders its innermost message as a 400 error page.
            if ((ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0))
            {
                Logger.Warn("Передан link, которого не существует.");
                throw new Exception("Неверные входные данные: link");
            }

            lblTitle.Text = ds.Tables[0].Rows[0][0].ToString();

            // The Back link returns to the report list for the same date, in short date format.
            Back.NavigateUrl = "pda.ReportsList.aspx?date=" + date.ToShortDateString();
            // The YMD string is used in the procedure parameter, the cached file name and the
            // redirect query.
            string sdate = CustomDateTime.ConvertToYMD(date);

            // Runs the link's procedure with the date passed as @dDate. The doubled quotes put a
            // quoted date literal inside the string argument.
            sqltext = string.Format("execute m_exec_squery_var {0},'','', '@dDate=''{1}'''", link.ToString(), sdate);
            ds = SqlCommon.ExecuteDataSet(Base.Vars.ConnectionString.Replace(Base.Vars.User.SqlServer, this.connParam[0]).Replace(Base.Vars.User.DataBase, this.connParam[1]), sqltext);
            // With no rows, the page shows "Нет данных", hides the chart and creates no report
            // file.
            if ((ds == null) || (ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0))
            {
                this.DOC.Controls.Add(new LiteralControl("Нет данных"));
                this.UltraChart1.Visible = false;
                return;                
            }

            #region parsing of output dataset
            string type_d = "";
            string sTitle = "";
            string sIzmer = "";
            int size_d = 50;
            // Any failure here, such as a non-numeric SIZE_D, is swallowed. The page then keeps
            // the values read so far and skips the scale and title. SIZE_D itself stays in the
            // table if its conversion failed.
            try
            {
                // Settings come from the first row only. Removing their columns keeps them out of
                // the table report and out of the chart series.
                if (ds.Tables[0].Columns.Contains("TYPE_D"))
                {
                    type_d = ds.Tables[0].Rows[0]["TYPE_D"].ToString().Trim();
                    ds.Tables[0].Columns.Remove("TYPE_D");
                }

                if (ds.Tables[0].Columns.Contains("TITLE_D"))
                {
                    sTitle = ds.Tables[0].Rows[0]["TITLE_D"].ToString().Trim();
                    ds.Tables[0].Columns.Remove("TITLE_D");
                }

                if (ds.Tables[0].Columns.Contains("TYPE_IZM"))
                {
                    sIzmer = ds.Tables[0].Rows[0]["TYPE_IZM"].ToString().Trim();
                    ds.Tables[0].Columns.Remove("TYPE_IZM");
                }

                if (ds.Tables[0].Columns.Contains("SIZE_D"))
                {
                    size_d = Convert.ToInt32(ds.Tables[0].Rows[0]["SIZE_D"].ToString().Trim());
                    ds.Tables[0].Columns.Remove("SIZE_D");
                }

                // The 3D scale is SIZE_D, or 50 when that column is absent.
                this.UltraChart1.Transform3D.Scale = size_d;

                if (!string.IsNullOrEmpty(sTitle))
                {
                    this.UltraChart1.TitleTop.Text = sTitle;
                }
            }
            catch (Exception)
            {
            }
            #endregion
           
             // An empty or missing TYPE_D means table output.
             if (type_d == "")
            {
                type_d = "TABLE";
            }

            // This test ignores case, but the switch below compares chart type names exactly.
            if (type_d.ToUpper() == "TABLE")
            {                
                nameFile = "report" + sdate;

                // присвоение относительного и абсолютного пути порталу
                virtPath = PathProvider.MapVirtualRepGen(false, link.ToString());
                phisPath = PathProvider.MapPhisicalRepGen(false, link.ToString());

                string virtFileNameStatic;

                // refresh=1 always regenerates. Otherwise an existing Sheet_1_1.htm for the same
                // link and date is reused, so a second visit on the same day skips the generator.
                if (refresh)
                {
                    virtFileNameStatic = GetTableReport(ds, link);
                }
                else
                {
                    FileInfo fi = new FileInfo(Path.Combine(phisPath, nameFile + ".files/Sheet_1_1.htm"));

                    if (fi.Exists)
                    {
                        virtFileNameStatic = virtPath + "/" + nameFile + ".files/Sheet_1_1.htm";
                    }
                    else
                    {
                        virtFileNameStatic = GetTableReport(ds, link);
                    }
                }

                // A null result means generation failed. GetTableReport cached the reason under
                // "Message", and it is added to the exception text.
                if (virtFileNameStatic != null)
                {
                    FileInfo fi = new FileInfo(Path.Combine(phisPath, nameFile + ".files/Sheet_1_1.htm"));
                    // The toolbar shows the file's last write date, or today when that file isn't
                    // found.
                    string fileGenerateDate = DateTime.Now.ToShortDateString(); 
                    if (fi.Exists)
                    {
                        fileGenerateDate = fi.LastWriteTime.ToShortDateString();
                    }

                    string filename = CreateFramesHtml(virtFileNameStatic, fileGenerateDate, link.ToString());
                    // Redirect ends the request, so the chart code below runs only for non-table
                    // types. The base value is URL-encoded because it goes into the query string.
                    Response.Redirect(filename + "?link=" + link.ToString() + "&date=" + sdate + "&base=" + HttpUtility.UrlEncode(sDBName));
                }
                else
                {
                    throw new Exception("Ошибка формирования отчета.\n" + WBCache.Get("Message"));
                }
            }

            // Chart size is capped at 640x500, then reduced by 30 and 40 for margins. Example:
            // 240x260 gives 210x220; 1024x768 gives 610x460.
            this.UltraChart1.Width = (ScrWidth > 640 ? 640 : ScrWidth) - 30;
            this.UltraChart1.Height = (ScrHeight > 500 ? 500 : ScrHeight) - 40;
            this.UltraChart1.TitleLeft.Text = this.TypeIzm(sIzmer);

            // KSLinear is mapped to a line chart with no legend and fixed axis extents. Any other
            // name that exactly matches a ChartType member sets that type and hides the X labels.
            // An unknown name keeps the chart's configured type.
            switch (type_d) // a few cases for modify defaults
            {
                case "KSLinear":
                    UltraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
                    UltraChart1.Legend.Visible = false;
                    UltraChart1.ColumnChart.NullHandling = NullHandling.DontPlot;
                    UltraChart1.Axis.X.Extent = 50;
                    UltraChart1.Axis.Y.Extent = 20;

                    break;
                
                default:
                    if (Enum.IsDefined(typeof(Infragistics.UltraChart.Shared.Styles.ChartType), type_d))
                    {
                        this.UltraChart1.ChartType = (Infragistics.UltraChart.Shared.Styles.ChartType)Enum.Parse(typeof(Infragistics.UltraChart.Shared.Styles.ChartType), type_d);
                        this.UltraChart1.Axis.X.Labels.Visible = false;
                    }
                    break;
            }

            // Columns are scanned from last to first so that RemoveAt doesn't shift columns not
            // yet visited. A column stays only if some cell converts to a nonzero double. Cells
            // that fail conversion, such as DBNull or text, count as empty, so a column of only
            // text or nulls is removed too.
            int col = ds.Tables[0].Columns.Count;
            while (--col >= 0)
            {
                bool emptyCol = true;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    object j = ds.Tables[0].Rows[i][col];
                    try
                    {
                        if ((j != null) && (Convert.ToDouble(j) != 0.0))
                        {
                            emptyCol = false;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                // remove empty col
                if (emptyCol)
                {
                    ds.Tables[0].Columns.RemoveAt(col);
                }
            }

            // Only the columns that survive the scan become chart data.
            this.UltraChart1.Data.DataSource = ds.Tables[0];
            this.UltraChart1.Data.DataBind();
        }

        /// <summary>
        /// Получить таблицу отчёта
        /// </summary>
        /// <param name="ds">
        /// </param>
        /// <param name="link">
        /// линк датасета в зависимости от настроек в ObjectsVars
        /// </param>
        /// <returns>
        /// путь к созданному документу
        /// </returns>
        private string GetTableReport(DataSet ds, int link)
        {
            // This connection, built from connParam, serves the settings, template and
            // template-name lookups.
            System.Data.Common.DbConnection reportSqlConnection = SqlCommon.NewSqlConnection(connParam);

            // получить шаблон       
            string NameDoc = SqlCommon.GetScalar(string.Format("select link_self from object_var where link={0}", link), Base.Vars.ConnectionString.Replace(Base.Vars.User.SqlServer, this.connParam[0]).Replace(Base.Vars.User.DataBase, this.connParam[1]));
            // The template document name comes from link_self of the link's object_var row. Przd
            // stays null when passed to CalcTemplName.
            string Przd = null;

            Repmaker RepMaker = new Repmaker();
            // The settings table for the link; a REPORT_NAME row is appended further down.
            System.Data.DataTable repNastr = NewLib.getRepNastr(link.ToString(), reportSqlConnection);
            string nameTemplate = NewLib.CalcTemplName(NameDoc, "0", Przd, repNastr, reportSqlConnection);

            System.Data.DataSet TemplDS = new System.Data.DataSet();

            // попробовать получить из таблицы в базе данных
            try
            {
                Logger.Debug("Получение шаблона из базы");
                // The template is tried first through m_get_shabl_prop. A failure is only logged,
                // which leaves an empty DataSet so the file fallback below runs.
                TemplDS = SqlCommon.ExecuteDataSet(reportSqlConnection, string.Format("exec m_get_shabl_prop '{0}'", nameTemplate));
            }
            catch (Exception ex)
            {
                Logger.Warn("Ошибка при получении шаблона из базы " + ex.Message);
            }

            // если не получилось, попробовать получить из xls файла
            if (TemplDS.Tables.Count == 0)
            {
                try
                {
                    // The fallback converts the template file from Base.Vars.ReportDir. A null
                    // result is logged with the converter's error count and errors but is not
                    // thrown.
                    Logger.Debug("Получение шаблона из файла " + Base.Vars.ReportDir.Trim('\\') + @"\" + nameTemplate);

                    Allabex.CellConvert.CellConvert defaultconv = new Allabex.CellConvert.CellConvert();
                    TemplDS = defaultconv.ConvertToDataSet(Path.Combine(Base.Vars.ReportDir, nameTemplate), true);

                    if (TemplDS == null)
                    {
                        Logger.Error(
                            string.Format(
                                "Не удалось конвертировать шаблон. Число ошибок: {0}. Ошибки: {1}",
                                defaultconv.ErrorsCount,
                                defaultconv.Errors));
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(string.Format("Ошибка при чтении шаблона из файла {0} в датасет", Base.Vars.ReportDir.Trim('\\') + @"\" + nameTemplate), ex);
                    // After logging, the exception goes up to Page_Load and on to the application
                    // error page.
                    throw ex;
                }
            }

            // занесение гиперссылок
            string virtPath = PathProvider.MapVirtualRepGen(false, link.ToString());
            // These locals repeat the values Page_Load stored in the fields of the same names.
            string phisPath = PathProvider.MapPhisicalRepGen(false, link.ToString());

            Logger.Debug("Формат генерируемых отчётов - HTML.");
            // The HTML_settings below are tuned for small screens: document title from the page
            // label, scalable width 100 and the screen width worked out here.
            RepMaker.reportType = 4;
            RepMaker.HTML_settings.FirstPageCheck = true;
            RepMaker.HTML_settings.DocumentTitle = this.lblTitle.Text;
            RepMaker.HTML_settings.ScalableWidth = 100;
            if (browser.Contains("Opera/9"))
            {
                ScrWidth *= 2;
            }

            // When Base.Vars.User.IsIPhone is set, the report width is fixed at 480 whatever the
            // cookie said.
            if (Base.Vars.User.IsIPhone)
            {
                ScrWidth = 480;
            }

            RepMaker.HTML_settings.ScreenWidth = ScrWidth;
            Logger.Info("Ширина отчета:" + ScrWidth.ToString());

            // Passes nameFile as REPORT_NAME, the same base name Page_Load uses to find
            // "<nameFile>.files/Sheet_1_1.htm".
            repNastr.Rows.Add(new object[] { "REPORT_NAME", nameFile, null });

            // create doc
            List<string> result;
            try
            {
                // On an exception, the generator's protocol is logged, written to the response and
                // cached under "Message" for Page_Load's error text, and null is returned.
                result = RepMaker.ReportGenerate(TemplDS, ds, repNastr, phisPath, virtPath, nameTemplate);
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Ошибка при вызове генератора отчетов.Физический путь:{0}; Виртуальный путь:{1}.", phisPath, virtPath), ex);
                Logger.Error("Протокол:" + RepMaker.protocol.ToString());
                Response.Write(RepMaker.protocol.ToString());
                WBCache.Set(RepMaker.protocol.ToString(), "Message");
                return null;
            }
            // With more than one book, a link list replaces the redirect. Each physical path is
            // mapped to a URL by swapping phisPath for virtPath and backslashes for slashes.
            // Response.End then stops the request.
            if (result.Count > 1)
            {
                Response.Clear();
                Response.Write("Отчет содержит слишком много страниц, поэтому будет разбит на книги<br><table>");
                int i = 0;
                foreach (string s in result)
                {
                    i++;
                    string virtFileName = s.Replace(phisPath, virtPath).Replace('\\', '/');
                    Response.Write("<tr><td><a href='" + HttpUtility.HtmlAttributeEncode(virtFileName) + "'>Книга " + i.ToString() + "</a></td></tr>");
                }

                Response.Write("</table>");
                Response.End();
            }
            else
            {
                string virtFileName = result[0];
                // A result starting with "#" is a generator error code. getErrorMessage turns it
                // into the text that is shown and cached.
                if (virtFileName.StartsWith("#"))
                {
                    Response.Write(RepMaker.getErrorMessage(virtFileName));
                    WBCache.Set(RepMaker.getErrorMessage(virtFileName), "Message");
                    return null;
                }

                // Example: with phisPath "D:\rep\12" and virtPath "/rep/12",
                // "D:\rep\12\report.files\Sheet_1_1.htm" becomes
                // "/rep/12/report.files/Sheet_1_1.htm".
                return virtFileName.Replace(phisPath, virtPath).Replace('\\', '/');
            }

            // Reached only if Response.End returns without stopping execution.
            return null; 
        }

        /// <summary>
        /// Определить единицу измерения.
        /// </summary>
        /// <param name="type">
        /// </param>
        /// <returns>
        /// единица измерения
        /// </returns>
        private string TypeIzm(string type)
        {
            // Maps the TYPE_IZM code to the chart's axis title: "1" gives roubles, "2" thousands
            // and "3" millions. Any other code, including an empty one, gives an empty title.
            string result = "";
            switch (type)
            {
                case "1":
                    result = "руб.";
                    break;

                case "2":
                    result = "тыс.руб.";
                    break;

                case "3":
                    result = "млн.руб.";
                    break;
            }

            return result;
        }

        /// <summary>
        /// The create frames html.
        /// </summary>
        /// <param name="filename">
        /// The filename.
        /// </param>
        /// <param name="date1">
        /// The date 1.
        /// </param>
        /// <param name="link">
        /// The link.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        private string CreateFramesHtml(string filename, string date1, string link)
        {
            // Toolbar frame: it shows the generation date, and its button reloads the top window
            // with refresh=1. It reads date, link and base from variables the frameset page
            // defines on top.
            string s1 = "<html><body style=\"margin:0\"><span name='lblDate' id='lblDate'>Отчет сформирован " + date1 + "</span>\r\n<script>\r\n\r\nfunction refreshFrame()\r\n{\r\n    top.location = '" + Base.Vars.BaseAppPath + "pda.CustomReport.aspx?date='+top.date+'&link='+top.link+'&base='+top.base+'&refresh=1';\r\n}\r\n</script>\r\n<input type='button' onclick='refreshFrame()' value='Обновить'/></body></html>";
            // Files are named cr<link>_1.html and cr<link>_fs.html, so every request for the same
            // link overwrites the same pair.
            FileInfo fi1 = new FileInfo(PathProvider.MapPhisical("TEMP/CustomReport/cr") + link + "_1.html");
            // Both files are written in the system default ANSI encoding; the frameset page
            // declares windows-1251.
            StreamWriter fs1 = new StreamWriter(fi1.FullName, false, System.Text.Encoding.Default);
            fs1.Write(s1);
            fs1.Close();
            string frame1FileName = Base.Vars.BaseAppPath + "TEMP/CustomReport/cr" + link + "_1.html";

            // The frameset's script sets date, link and base from its own URL, filled from the
            // query string Page_Load appends on redirect. The toolbar's refresh button reads them.
            // The first row is a 30-pixel toolbar and the rest shows the report.
            string s2 = "<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>\r\n" +
            "<html xmlns:v='urn:schemas-microsoft-com:vml' xmlns:x='urn:schemas-microsoft-com:office:excel'>\r\n" +
            "<head>\r\n" +
            "<meta http-equiv='Content-Type' content='text/html; charset=windows-1251' />\r\n" +
            "<meta name='viewport' content='width=" + ScrWidth + "' />\r\n" +
            "<title>Отчет</title>\r\n" +
            "<script>\r\n" +
            "var date='11.22.33';\r\n" +
            "var link='2342342';\r\n" +
            "var base='sssss';\r\n" +
            "\r\n" +
            "function queryParam(name,querystring)\r\n" +
            "{\r\n" +
            "\tvar result=null;\r\n" +
            "\tvar tmp1=querystring.split('?');\r\n" +
            "\tvar tmp2=tmp1[1].split('&');\r\n" +
            "\tfor(var i=0; i<tmp2.length; i++)\r\n" +
            "\t{\r\n" +
            "\t\tvar tmp3=tmp2[i].split('=');\r\n" +
            "\t\tif(tmp3[0]==name)\r\n" +
            "\t\t{\r\n" +
            "\t\t\tresult=tmp3[1];\r\n" +
            "\t\t}\r\n" +
            "\t}\r\n" +
            "\treturn result;\r\n" +
            "}\r\n" +
            "\r\n" +
            "date=queryParam('date',document.location.href);\r\n" +
            "link=queryParam('link',document.location.href);\r\n" +
            "base=queryParam('base',document.location.href);\r\n" +
            "</script>\r\n" +
            "</head>\r\n" +
            "<frameset rows='30,*' border='0' width='0' frameborder='yes' framespacing='0' name='fset' id='fset'>\r\n" +
            "<frame src='" + frame1FileName + "' name='frToolbar' id='frToolbar' marginwidth='0' marginheight='0'/>\r\n" +
            "<frame src='" + filename + "' name='frReport' id='frReport' marginwidth='0' marginheight='0'/>\r\n" +
            "<noframes><p>This page uses frames, but your browser doesn't support them.</p></noframes>\r\n" +
            "</frameset>\r\n" +
            "</html>";
            FileInfo fi = new FileInfo(PathProvider.MapPhisical("TEMP/CustomReport/cr") + link + "_fs.html");
            StreamWriter fs = new StreamWriter(fi.FullName, false, System.Text.Encoding.Default);
            fs.Write(s2);
            fs.Close();
            // Returns the application-relative URL of the frameset page. Page_Load adds the query
            // string before redirecting.
            string frameFileName = Base.Vars.BaseAppPath + "TEMP/CustomReport/cr" + link + "_fs.html";

            return frameFileName;
        }
    }
}
