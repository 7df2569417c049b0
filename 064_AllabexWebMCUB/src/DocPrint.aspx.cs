/*
 * Builds an HTML print view of one document and then sends the browser to a frameset that shows
 * the view under a toolbar. Page_Load reads the screen width cookie and the link, docCode and base
 * query values, loads the document's data and calls GetTableReport. GetTableReport renders that
 * data with Repmaker, using a template from the database or, when that yields nothing, from a
 * template file. CreateFramesHtml then writes a frameset file under TEMP/Report/, and Page_Load
 * redirects to it with the same query values. ScrWidth, connParam, nameFile and the server and
 * base names are set in Page_Load and read by both helpers, so Page_Load must run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using PathProvider = Allabex.Web.MCUB.PathProvider;
using System.Data.SqlClient;

using Infragistics.WebUI.UltraWebGrid;
using Allabex.CellConvert;
using Allabex.Core.Repmaker;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Summary description for DocPrint.
    /// </summary>
    public class DocPrint : System.Web.UI.Page
    {
        /// <summary>
        /// Report width in pixels. It stays 240 when no usable cookie arrives; otherwise Page_Load
        /// clamps it to 200..2000, and GetTableReport forces it to 480 for iPhone users. It also
        /// becomes the viewport width of the frameset page.
        /// </summary>
        private int ScrWidth = 240;

        /// <summary>
        /// Index 0 holds the server and index 1 the database, both split from the base query value.
        /// The whole array is also handed to SqlCommon.NewSqlConnection for every connection opened
        /// here.
        /// </summary>
        private string[] connParam;
        private string virtPath;
        private string phisPath;
        /// <summary>
        /// docCode followed by link, so docCode "A1" and link 57 give "A157". GetTableReport passes
        /// it to the generator as the REPORT_NAME setting.
        /// </summary>
        private string nameFile;
        private string anotherServer = "";
        private string anotherBase = "";

        protected HtmlHead Head1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Проверка соединения и логаут при разрыве            
            Base.CheckConnection();

            if (Request.Browser.Cookies)
            {
                if (Request.Cookies["ScrWidth"] != null)
                {
                    Logger.Info("Ширина экрана:" + Request.Cookies["ScrWidth"].Value);
                    // A non-numeric cookie makes Convert throw, and the empty catch keeps the
                    // previous width. So "abc" leaves 240, while "150" parses and then becomes 200
                    // through the clamp below.
                    try { ScrWidth = Convert.ToInt32(Request.Cookies["ScrWidth"].Value); }
                    catch { }
                    if (ScrWidth < 200) ScrWidth = 200;
                    if (ScrWidth > 2000) ScrWidth = 2000;
                }
            }
            else

                Logger.Warn("Запрещены куки. Невозможно определить размер.");

            // информация из запроса
            int link = Convert.ToInt32(Request.QueryString["link"]);
            string docCode = Request.QueryString["docCode"];
            //тип документа
            string intBase = Request.QueryString["base"];
            connParam = ReportListData.SplitServerAndDB(intBase);
            anotherServer = connParam[0];
            anotherBase = connParam[1];

            // When the query has no docCode, the code is looked up from link in the chosen server
            // and database.
            if (string.IsNullOrEmpty(docCode))
            {
                docCode = DocData.GetDocCodeByLink(anotherServer, anotherBase, link);
            }

            DataSet ds;
            // This connection is only used to load the document data; GetTableReport opens its
            // own.
            using (var connection = SqlCommon.NewSqlConnection(connParam))
            {
                ds = NewLib.getDocData(docCode, Convert.ToString(link), null, null, connection);
            }
            nameFile = docCode + link.ToString();
            virtPath = PathProvider.MapVirtualRepGen(false, link.ToString());
            phisPath = PathProvider.MapPhisicalRepGen(false, link.ToString());

            // путь к файлу отчета
            string strTabReport = GetTableReport(ds, docCode);

            // формирование основного файла, если нечего было запускать
            if (strTabReport == null)
            {
                throw new Exception("Ошибка формирования отчета.\n" + WBCache.Get("Message"));
            }
            else
            {
                // Null from GetTableReport means generation failed or returned an error marker;
                // GetTableReport has already stored the message in WBCache under "Message", and
                // the branch above puts it into the exception.
                FileInfo fi = new FileInfo(phisPath + "\\" + nameFile + ".htm");
                DateTime date1 = DateTime.Now;
                string str = date1.ToShortDateString();
                DateTime date2;
                if (fi.Exists)
                {
                    date2 = fi.LastWriteTime;
                    string str2 = date2.ToShortDateString();
                }

                // записывам html-файлик с фреймами
                string phisPath2Frames = CreateFramesHtml(strTabReport, docCode, link.ToString());

                // перенаправляем на просозврщик
                Response.Redirect(phisPath2Frames + "?link=" + link + "&docCode=" + docCode + "&base=" + System.Web.HttpUtility.UrlEncode(intBase));
            }
        }

        /// <summary>
        /// Renders the document data set to HTML and returns the URL of the first output file, or
        /// null on failure. It reads page settings for docCode, adds the REPORT_NAME row, computes
        /// the template name, loads the template and runs Repmaker. When the report splits into
        /// several files, it writes a list of book links itself and ends the response.
        /// </summary>
        private string GetTableReport(DataSet ds, string docCode)
        {

            //текст таблицы для формирования отчета
            string strTabReport = null;
            using (var connection = SqlCommon.NewSqlConnection(connParam))
            {
                var report = new Repmaker();

                // Получение параметров шаблона - единиц измерения страницы и ее размеров
                var repNastr = NewLib.getRepNastr(docCode, connection);


                // если подписан, то отображать квадратик с маленьким ключиком.
                bool signed = false;
                // The document counts as signed only when the first row has a string ecp value
                // that differs from the fixed "no signature" text. DBNull or a missing column
                // counts as unsigned. Rows[0] needs at least one row when the column exists.
                if (ds.Tables[0].Columns.Contains("ecp") && ds.Tables[0].Rows[0]["ecp"] is string)
                    signed = (string)ds.Tables[0].Rows[0]["ecp"] != "Отсутствует подпись.";

                report.HTML_settings.FirstPageCheck = true;
                report.HTML_settings.ScreenWidth = ScrWidth;

                // Desktop browsers get a shadowed frame with jQuery effects and a print stylesheet
                // that hides images, padding and noprint items. PDA users instead get a report
                // scaled to 100 and a plain screen width.
                if (!Base.Vars.User.IsPDA)
                {
                    report.HTML_settings.Body_begin = @"
	<style>
		.brdr {padding: 10px}
		.shadowon{padding: 10px 10px}
        @media print {
		img {display:none}
		.brdr {padding: 0}
		.shadowon{padding: 0}
        .shadowon {display:block}
        .noprint{display:none}
		.shadowOnBit{display:none}
        }
    </style>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.min.js'></script>" + "\r\n\t" +
	@"<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.guid.js'></script>" + "\r\n\t" +
	@"<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.shadowon.js'></script>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.dotimeout.js'></script>
	<script type='text/javascript' src='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/jquery.dropshadow.js'></script>" +
	@"<script type='text/javascript'>
$(window).load(function(){
  $.fn.shadowOn.defaults.imagepath='" + Base.Vars.BaseAppPath + @"KS_SCRIPTS/images';
  $('.shadowon').width($('.shadowon TABLE').width());
  $('.shadowon').shadowOn({ imageset: 46 });
  $('#edsImage').css('left',$('.shadowon TABLE').width()-120);
});
</script><div class='brdr'><div class='shadowon'>";

                    // The half-transparent key image carries the noprint class, so it is hidden
                    // when printed. The load script places it 120 pixels left of the table's right
                    // edge.
                    if (signed)
                        report.HTML_settings.Body_begin += string.Format(@"&nbsp; <img class='noprint' id='edsImage' src='{0}images/eds.gif' style='position:absolute;filter:progid:DXImageTransform.Microsoft.Alpha(opacity=50);-moz-opacity: 0.5; -khtml-opacity: 0.5; opacity: 0.5; '/> ",
                                                Base.Vars.BaseAppPath);

                    // Closes the brdr and shadowon divs opened at the end of Body_begin.
                    report.HTML_settings.Body_end = @"</div></div>";
                }
                else
                {
                    report.HTML_settings.ScalableWidth = 100;
                    if (Base.Vars.User.IsIPhone)
                        ScrWidth = 480;
                    report.HTML_settings.ScreenWidth = ScrWidth;
                }

                Logger.Info("Ширина отчета:" + ScrWidth.ToString());

                // добавим в репнатсройки имя файла
                var prm = new object[] { "REPORT_NAME", nameFile, null };
                // The three values must match the column layout of repNastr, because
                // DataRowCollection.Add throws when it gets more values than there are columns.
                repNastr.Rows.Add(prm);

                // Вычисление имени файла шаблона
                string tname = NewLib.CalcTemplName(docCode, null, strTabReport, repNastr, connection);
                DataSet template =  new DataSet();

                // Получение данных из шаблона
                //TaskData:115 перекрытие шаблонов для ретро-отчетов
                try
                {
                    Logger.Debug("Получение шаблона из базы");
                    // Single quotes in the template name are doubled so the name stays one SQL
                    // string literal: O'N.xls is sent as 'O''N.xls', and a null name becomes an
                    // empty literal. A failure here is only logged, which leaves the empty data
                    // set so the file fallback below runs.
                    template = SqlCommon.ExecuteDataSet(connection, string.Format("exec m_get_shabl_prop '{0}'", tname == null ? null : tname.Replace("'", "''")));
                }
                catch (Exception exc)
                {
                    Logger.Warn("Ошибка при получении шаблона из базы " + exc.Message);
                }
                // An empty data set, from a failed query or from a procedure that returned no
                // tables, switches to reading the template file from ReportDir.
                if (!(template.Tables.Count>0))
                {
                    try
                    {
                        Logger.Debug("Получение шаблона из файла " + Base.Vars.ReportDir.Trim('\\') + "\\" + tname);
                        // получить данные из файла шаблона
                        Allabex.CellConvert.CellConvert cc = new Allabex.CellConvert.CellConvert();
                        template = cc.ConvertToDataSet(Path.Combine(Base.Vars.ReportDir, tname), true);
                        if (template == null)
                        {
                            Logger.Error(String.Format("Не удалось конвертировать шаблон. Число ошибок: {0}. Ошибки: {1}", cc.ErrorsCount, cc.Errors));
                        }
                    }
                    catch (Exception exc)
                    {
                        Logger.Error(String.Format("Ошибка при чтении шаблона из файла {0} в датасет", (Base.Vars.ReportDir.Trim('\\') + "\\" + tname)), exc);
                        throw exc;
                    }
                }

                // These paths are taken without the link argument, unlike the ones in Page_Load.
                // Generated file paths are later turned into URLs by replacing this physical
                // prefix with this virtual one.
                string reportVirtualPath = PathProvider.MapVirtualRepGen(false);
                string reportPhysicalPath = PathProvider.MapPhisicalRepGen(false);
  
                
                Logger.Debug("Формат генерируемых отчётов - HTML.");
                report.reportType = 4;
                report.HTML_settings.DocumentTitle = "Просмотр и подписывание документа";
                List<String> filesReport;
                try
                {
                    // The template, document data and settings go in. The result lists the files
                    // written, and has more than one entry when the report is split into books.
                    filesReport = report.ReportGenerate(template, ds, repNastr, reportPhysicalPath, reportVirtualPath, tname);
                }
                catch (System.Exception excep)
                {
                    Logger.Error(String.Format("Ошибка при вызове генератора отчетов.Физический путь:{0}; Виртуальный путь:{1}.", reportPhysicalPath, reportVirtualPath), excep);
                    Logger.Error("Протокол:"+report.protocol.ToString());
                    Response.Write(report.protocol.ToString());
                    // The protocol is cached under "Message" before returning null, so Page_Load
                    // can include it in the exception it throws.
                    WBCache.Set(report.protocol.ToString(), "Message");
                    return null;
                }
                    

                // With several files, the reply becomes a numbered list of links. Each file path
                // becomes a URL by swapping the physical prefix for the virtual one and
                // backslashes for slashes. Response.End finishes the request here, so no frameset
                // is written.
                if (filesReport.Count > 1)
                {
                    // Вывести гиперссылки на блоки
                    Response.Clear();
                    Response.Write("Отчет содержит слишком много страниц, поэтому будет разбит на книги<br><table>");

                    int i = 0;
                    foreach (string item in filesReport)
                    {
                        i++;
                        string strItem = item.Replace(reportPhysicalPath, reportVirtualPath).Replace('\\', '/');
                        if (i == 1)
                            strTabReport = strItem;
                        Response.Write(string.Format("<tr><td><a href='{0}' target='_blank'>Книга {1}</a></td></tr>", HttpUtility.HtmlAttributeEncode(strItem), i));
                    }
                    Response.Write("</table>");
                    Response.End();

                    return strTabReport;
                }

                string filename = filesReport[0];

                // A leading '#' marks an error code rather than a file. Its message is written out
                // and cached, and strTabReport stays null, so Page_Load throws.
                if (filename.StartsWith("#"))
                {
                    Response.Write(report.getErrorMessage(filename));
                    WBCache.Set(report.getErrorMessage(filename), "Message");
                }
                else
                {
                    // For example, physical path C:\web\TEMP\Rep, virtual path /app/TEMP/Rep and
                    // file C:\web\TEMP\Rep\x.htm give /app/TEMP/Rep/x.htm.
                    strTabReport = filename.Replace(reportPhysicalPath, reportVirtualPath).Replace('\\', '/');
                }
            }
            return strTabReport;
        }

        /// <summary>
        /// Writes a frameset whose 40-pixel top row holds the toolbar page and whose rest holds the
        /// report URL, then returns the frameset's app-relative URL. The toolbar URL carries the
        /// server, database, docCode and link, each URL-encoded. The page script replaces its
        /// placeholder values with docCode, link and base from its own query string, which
        /// Page_Load's redirect supplies. queryParam keeps the last match, returns null when a name
        /// is absent, and does not decode values.
        /// </summary>
        private string CreateFramesHtml(string filename, string docCode, string link)
        {
            string topFrame = Base.Vars.BaseAppPath + "DocPrintTopFrame.aspx?"
                + "Serv=" + HttpUtility.UrlEncode(anotherServer) + "&"
                + "Database=" + HttpUtility.UrlEncode(anotherBase) + "&"
                + "ObjCode=" + HttpUtility.UrlEncode(docCode) + "&"
                + "Link=" + HttpUtility.UrlEncode(link) + "";

            string htmlFrame = @"<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
<html xmlns:v='urn:schemas-microsoft-com:vml' xmlns:x='urn:schemas-microsoft-com:office:excel'>
<head>
<meta http-equiv='Content-Type' content='text/html; charset=windows-1251' />
<meta name='viewport' content='width=" + ScrWidth + @"' />
<title>Просмотр и подписывание документа</title>
<script>
var docCode='11.22.33';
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

docCode=queryParam('docCode',document.location.href);
link=queryParam('link',document.location.href);
base=queryParam('base',document.location.href);
</script>
</head>
<frameset rows='40,*' border='0' width='0' frameborder='no' framespacing='0' name='fset' id='fset'>
<frame src='" + topFrame + @"' name='frToolbar' id='frToolbar' marginwidth='0' marginheight='0'/>
<frame src='" + filename + @"' name='frReport' id='frReport' marginwidth='0' marginheight='0'/>
<noframes><p>This page uses frames, but your browser doesn't support them.</p></noframes>
</frameset>
</html>";


            // A trailing separator is appended so the prefix test below cannot match a sibling
            // folder whose name merely starts with this folder's name.
            string reportDir = Path.GetFullPath(PathProvider.MapPhisical("TEMP/Report/"));
            if (!reportDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                reportDir += Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so a docCode that would place the file outside
            // the report folder fails the prefix test and throws.
            string framesFile = Path.GetFullPath(reportDir + docCode + link + "_fs.html");
            if (!framesFile.StartsWith(reportDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("Недопустимый код документа: " + docCode);
            }

            FileInfo fi = new FileInfo(framesFile);
            // Append is false, so each call overwrites any earlier frameset for the same docCode
            // and link; Encoding.Default is the system's ANSI code page.
            StreamWriter sw = new StreamWriter(fi.FullName, false, System.Text.Encoding.Default);
            sw.Write(htmlFrame);
            sw.Close();

            // The returned value is a URL under the application root, not a file system path, and
            // Page_Load redirects to it.
            string phisPath2Frames = Base.Vars.BaseAppPath + "TEMP/Report/" + docCode + link + "_fs.html";
            return phisPath2Frames;
        }


    }
}
