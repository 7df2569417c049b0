/*
 * Shows one correspondent's report for a date range as three grids placed in three tabs. The query
 * string supplies the correspondent, start and end texts whose year, month and day are read from
 * fixed positions, a display name and a mode. The correspondent's colour picks the source
 * connection string from the cached Maps object. A lookup against that source may replace the
 * correspondent number before the report procedure runs. The result is split by its razdel value
 * into three copies of one 56-column table, each bound to a grid built in code, and InitializeRow
 * rewrites the value cells as each row is created.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.UltraWebGrid;
using System.Drawing;
using System.Text;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.UltraWebTab;


namespace Allabex.Web.MCUB
{
    public partial class FormMapDetails : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            Base.CheckConnection();
            this.Page.Response.Cache.SetCacheability(HttpCacheability.NoCache); //установка параметров страницы

            string corr, end, start, name, mode, d_start, d_end;
            corr = System.Web.HttpContext.Current.Request.QueryString["corr"];
            // Round-tripping through int lets only integer text continue: a missing corr becomes
            // 0, and non-numeric text throws FormatException.
            corr = Convert.ToInt32(corr).ToString();
            end = System.Web.HttpContext.Current.Request.QueryString["end"];
            start = System.Web.HttpContext.Current.Request.QueryString["start"];
            name = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.Convert(System.Text.Encoding.UTF8, System.Text.Encoding.GetEncoding(1251),
                                    System.Text.Encoding.UTF8.GetBytes(System.Web.HttpContext.Current.Request.QueryString["name"])));// название субъекта
            mode = System.Web.HttpContext.Current.Request.QueryString["mode"];// режим отображения данных на карте т.е. отчет с данными или отчет с погрешностью
            // Characters 6-7, then 4-5, then 0-3 are taken, turning a yyyyMMdd value into ddMMyyyy
            // with no separators. Texts shorter than eight characters throw
            // ArgumentOutOfRangeException.
            d_start = start.Substring(6, 2) + start.Substring(4, 2) + start.Substring(0, 4);
            d_end = end.Substring(6, 2) + end.Substring(4, 2) + end.Substring(0, 4);
            // The name comes from the query string, so it is HTML-encoded before going into the
            // label; the rebuilt date texts are inserted as they are.
            lbText.Text = String.Format("{0} [{1}-{2}]", HttpUtility.HtmlEncode(name), d_start, d_end);

            System.Data.DataTable td = new System.Data.DataTable();
            System.Data.DataTable tdRasxod = new System.Data.DataTable();
            System.Data.DataTable tdIsBal = new System.Data.DataTable();

            //заполнение таблицы на форме согласно наименованиям допустимых атрибутов (56 полей, 8-фиксированных и по 16 на каждый
            //раздел на грид, тоесть всего будет 3 грида - доходы, расходы и источники бюджетов)
            for (int i = 0; i < 56; i++)
            {
                // The columns are untyped string columns, and report rows are copied in by
                // position, so column Ci receives the report's i-th value.
                td.Columns.Add("C" + i.ToString());
            }
            // Only C1-C3 and C8-C55 get captions. C0 and C4-C7 keep their column names as captions
            // and stay hidden in every grid.
            td.Columns["C1"].Caption = "Наименование показателя";
            td.Columns["C2"].Caption = "Код строки";
            td.Columns["C3"].Caption = "Код дохода по КД";
            // From C8 onward the same eight captions repeat in six blocks, and each grid later
            // shows the two consecutive blocks (16 columns) that belong to its section.
            td.Columns["C8"].Caption = "Консолидированный бюджет субъекта Российской Федерации и бюджеты территориальных государственных внебюджетных фондов";
            td.Columns["C9"].Caption = "Консолидированный бюджет субъекта Российской Федерации";
            td.Columns["C10"].Caption = "Бюджет субъекта Российской Федерации";
            td.Columns["C11"].Caption = "Бюджеты городских округов, бюджетов внутригородских муниципальных образований городов федерального значения Москвы и Санкт-Петербурга";
            td.Columns["C12"].Caption = "Бюджеты муниципальных районов";
            td.Columns["C13"].Caption = "Бюджеты городских и сельских поселений";
            td.Columns["C14"].Caption = "Местные бюджеты";
            td.Columns["C15"].Caption = "Бюджеты территориальных государственных внебюджетных фондов";

            td.Columns["C16"].Caption = "Консолидированный бюджет субъекта Российской Федерации (ЗАТО) и бюджеты территориальных государственных внебюджетных фондов";
            td.Columns["C17"].Caption = "Консолидированный бюджет субъекта Российской Федерации (ЗАТО)";
            td.Columns["C18"].Caption = "Бюджет субъекта Российской Федерации";
            td.Columns["C19"].Caption = "Бюджеты городских округов, бюджетов внутригородских муниципальных образований городов федерального значения Москвы и Санкт-Петербурга";
            td.Columns["C20"].Caption = "Бюджеты муниципальных районов";
            td.Columns["C21"].Caption = "Бюджеты городских и сельских поселений";
            td.Columns["C22"].Caption = "Местные бюджеты";
            td.Columns["C23"].Caption = "Бюджеты территориальных государственных внебюджетных фондов";

            td.Columns["C24"].Caption = "Консолидированный бюджет субъекта Российской Федерации и бюджеты территориальных государственных внебюджетных фондов";
            td.Columns["C25"].Caption = "Консолидированный бюджет субъекта Российской Федерации";
            td.Columns["C26"].Caption = "Бюджет субъекта Российской Федерации";
            td.Columns["C27"].Caption = "Бюджеты городских округов, бюджетов внутригородских муниципальных образований городов федерального значения Москвы и Санкт-Петербурга";
            td.Columns["C28"].Caption = "Бюджеты муниципальных районов";
            td.Columns["C29"].Caption = "Бюджеты городских и сельских поселений";
            td.Columns["C30"].Caption = "Местные бюджеты";
            td.Columns["C31"].Caption = "Бюджеты территориальных государственных внебюджетных фондов";

            td.Columns["C32"].Caption = "Консолидированный бюджет субъекта Российской Федерации (ЗАТО) и бюджеты территориальных государственных внебюджетных фондов";
            td.Columns["C33"].Caption = "Консолидированный бюджет субъекта Российской Федерации (ЗАТО)";
            td.Columns["C34"].Caption = "Бюджет субъекта Российской Федерации";
            td.Columns["C35"].Caption = "Бюджеты городских округов, бюджетов внутригородских муниципальных образований городов федерального значения Москвы и Санкт-Петербурга";
            td.Columns["C36"].Caption = "Бюджеты муниципальных районов";
            td.Columns["C37"].Caption = "Бюджеты городских и сельских поселений";
            td.Columns["C38"].Caption = "Местные бюджеты";
            td.Columns["C39"].Caption = "Бюджеты территориальных государственных внебюджетных фондов";

            td.Columns["C40"].Caption = "Консолидированный бюджет субъекта Российской Федерации и бюджеты территориальных государственных внебюджетных фондов";
            td.Columns["C41"].Caption = "Консолидированный бюджет субъекта Российской Федерации";
            td.Columns["C42"].Caption = "Бюджет субъекта Российской Федерации";
            td.Columns["C43"].Caption = "Бюджеты городских округов, бюджетов внутригородских муниципальных образований городов федерального значения Москвы и Санкт-Петербурга";
            td.Columns["C44"].Caption = "Бюджеты муниципальных районов";
            td.Columns["C45"].Caption = "Бюджеты городских и сельских поселений";
            td.Columns["C46"].Caption = "Местные бюджеты";
            td.Columns["C47"].Caption = "Бюджеты территориальных государственных внебюджетных фондов";

            td.Columns["C48"].Caption = "Консолидированный бюджет субъекта Российской Федерации (ЗАТО) и бюджеты территориальных государственных внебюджетных фондов";
            td.Columns["C49"].Caption = "Консолидированный бюджет субъекта Российской Федерации (ЗАТО)";
            td.Columns["C50"].Caption = "Бюджет субъекта Российской Федерации";
            td.Columns["C51"].Caption = "Бюджеты городских округов, бюджетов внутригородских муниципальных образований городов федерального значения Москвы и Санкт-Петербурга";
            td.Columns["C52"].Caption = "Бюджеты муниципальных районов";
            td.Columns["C53"].Caption = "Бюджеты городских и сельских поселений";
            td.Columns["C54"].Caption = "Местные бюджеты";
            td.Columns["C55"].Caption = "Бюджеты территориальных государственных внебюджетных фондов";

            // Clone copies the columns with their captions but no rows, so all three tables share
            // the same 56-column layout.
            tdRasxod = td.Clone();
            tdIsBal = td.Clone();

            //создания объекта Maps для взаимодействия с данными по подключению к базе источника
            Maps m = WBCache.Get("Map") as Maps;
            // The correspondent's colour value, read from armColorCorr over the default
            // connection, selects the source connection string and is the key for the lookup
            // below.
            string val = SqlCommon.GetScalar(String.Format("select color from armColorCorr where corr={0}", corr));

            //получение строки подключения по параметру color
            string connstr = m.ConnectionString(Convert.ToInt32(val), false);

            //получение параметра по запросу - какого типа данных необходимо
            //(Настройки учета/Словарь цветов ИМНС) в соответствии с параметром corr, переданным ранее
            //поиск соответствий корреспондентов в графе Ссылка на подключение или словарь цветов МЦУБ в зависимости от того, в качестве какого корреспондента запрошены МЦУБ-ом данные
            //создается строка запроса, которая в случае выборки их подключения МЦУБ проходит дополнительную проверку на наличие подобной связки
            //с корреспондентами из словаря цветов с фильтром на базу БД источника. После чего, наличие соответствий проверяется и по общему для всех случаев запросу
            //привязки корреспондентов.

            string corr_check = corr;

            // The batch finds this colour's entry in s_corr_app and reads the REFERENCE_BASE value
            // stored with the same link_up and orders as a database name. It then reads LINK_UP
            // for that colour from that database's S_CORR_APP, or from the local one when no name
            // is set, and returns @nCorr.
            string s_new = SqlCommon.GetScalar(String.Format(@"declare @cBase varchar(254), @nCorr int select @cBase = (select value from s_corr_app where link_up = sca.link_up and object = dbo.obj_id('REFERENCE_BASE') and orders=sca.orders) FROM s_corr_app sca where sca.value = '{0}' and sca.object = dbo.obj_id('DICTIONARY_COLOR_IMNS') declare @cCmd nvarchar(4000) if isnull(@cBase, '') <> '' select @cCmd = N'SELECT @nCorr = LINK_UP FROM ' + @cBase + '.dbo.S_CORR_APP WHERE VALUE = ''' + '{0}' + '''  AND OBJECT = dbo.obj_id(''DICTIONARY_COLOR_IMNS'') ' else select @cCmd = N'SELECT @nCorr = LINK_UP FROM S_CORR_APP WHERE VALUE = ''' + '{0}' + '''  AND OBJECT = dbo.obj_id(''DICTIONARY_COLOR_IMNS'') ' exec sp_executesql @cCmd, N'@nCorr int OUTPUT', @nCorr OUTPUT select @nCorr", val), connstr);
            // A null or empty result keeps the correspondent from the query string; otherwise the
            // mapped number is used in the report call.
            if (s_new != null && s_new != "")
            {
                corr_check = s_new;
            }

            string s;

            if (mode != null && mode.Trim() == "1") // запрашиваем погрешности
            {
                // Start and end have their quotes doubled because they sit inside quoted procedure
                // arguments; corr_check goes in unquoted as a number.
                s = String.Format(@"exec VJ_REPORT_SVOD_VALUE @linkRep=0, @corr_In={0}, @dDateBegin='{1}', @dDateEnd='{2}', @codeDoc='DOCUMENTS_72N317', @codeDocStr='DOCUMENTS_72N317', @sumNumStr='16|16|16', @fields='r.name, r.code, r.cbkexp, r.razdel, r.bar, r.gr, r.orders', @from='', @where='', @order='', @group='name, code, cbkexp, razdel, bar, gr, orders'", corr_check, start.Replace("'", "''"), end.Replace("'", "''"));
            }
            else // запрашиваем данные
            {
                s = String.Format(@"exec VJ_REPORT_SVOD_VALUE @linkRep=0, @corr_In={0}, @dDateBegin='{1}', @dDateEnd='{2}', @codeDoc='DOCUMENTS_72N317', @codeDocStr='DOCUMENTS_72N317', @sumNumStr='16|16|16', @fields='r.name, r.code, r.cbkexp, r.razdel, r.bar, r.gr, r.orders', @from='', @where='', @order='', @group='name, code, cbkexp, razdel, bar, gr, orders'", corr_check, start.Replace("'", "''"), end.Replace("'", "''"));
            }
            // The report runs on the source connection chosen by colour, not on the default one.
            DataSet ld = SqlCommon.ExecuteDataSet(connstr, s);

            // When the procedure returns no DataSet, no grids are built and only the title label
            // is filled.
            if ((ld != null) && (ld.Tables != null) && (ld.Tables[0] != null))  // грид заполняется только в случае передачи не пустого параметра
            {
                // Rows are split by razdel 1, 2 and 3, and each group is sorted by orders, giving
                // the contents of the first, second and third grid.
                DataRow[] rows = ld.Tables[0].Select("razdel=1", "orders");
                DataRow[] rowsRasxod = ld.Tables[0].Select("razdel=2", "orders");
                DataRow[] rowsIsBal = ld.Tables[0].Select("razdel=3", "orders");
                foreach (DataRow r in rows)
                {
                    // ItemArray is added by position: more than 56 values make Add throw
                    // ArgumentException, while a shorter row leaves the remaining columns empty.
                    td.Rows.Add(r.ItemArray);
                }
                foreach (DataRow r in rowsRasxod)
                {
                    tdRasxod.Rows.Add(r.ItemArray);
                }
                foreach (DataRow r in rowsIsBal)
                {
                    tdIsBal.Rows.Add(r.ItemArray);
                }

                //настройка и заполнение формы
                uwta.ImageDirectory = "images/ig/";
                uwta.JavaScriptFileName = "ks_scripts/ig_webtab.js";
                uwta.JavaScriptFileNameCommon = "ks_scripts/ig_shared.js";

                //разделение даатаблиц на три грида и заполнение их соответствующими данными по доходам, расходам и источникам бюджета 
                foreach (DataTable t in new DataTable[3] { td, tdRasxod, tdIsBal })
                {
                    // Array.IndexOf compares references, so td, tdRasxod and tdIsBal give 0, 1 and
                    // 2. That index names the grid uwg0 to uwg2 and later chooses its visible
                    // block and its tab.
                    UltraWebGrid uwg = new UltraWebGrid("uwg" + Array.IndexOf(new DataTable[3] { td, tdRasxod, tdIsBal }, t).ToString());



                    // The preset is loaded first so the layout settings assigned after it take
                    // effect over it.
                    uwg.LoadPreset(System.Web.HttpContext.Current.Server.MapPath("presets/default.xml"), true);
                    uwg.Browser = BrowserLevel.Xml;
                    uwg.DisplayLayout.AllowColumnMovingDefault = AllowColumnMoving.OnServer;
                    uwg.DisplayLayout.AllowColSizingDefault = AllowSizing.Free;
                    // A fixed table layout with a 100-unit default width keeps columns at the
                    // widths set below rather than sizing them to content.
                    uwg.DisplayLayout.TableLayout = TableLayout.Fixed;
                    // Updating, deleting and adding rows are all turned off, so each grid is a
                    // read-only view of its report section.
                    uwg.DisplayLayout.AllowUpdateDefault = AllowUpdate.No;

                    uwg.DisplayLayout.AllowDeleteDefault = AllowDelete.No;
                    uwg.DisplayLayout.AllowAddNewDefault = AllowAddNew.No;
                    uwg.DisplayLayout.GroupByBox.Hidden = true;

                    uwg.DisplayLayout.ColWidthDefault = 100;
                    uwg.DisplayLayout.HeaderStyleDefault.BackColor = Color.FromArgb(14540253);
                    uwg.DisplayLayout.HeaderStyleDefault.Font.Size = FontUnit.Point(7);
                    uwg.DisplayLayout.HeaderStyleDefault.ForeColor = Color.Black;
                    uwg.DisplayLayout.HeaderStyleDefault.BorderStyle = BorderStyle.Solid;
                    uwg.DisplayLayout.HeaderStyleDefault.Wrap = true;
                    // Headers wrap and get a tall fixed height because the captions assigned above
                    // are long.
                    uwg.DisplayLayout.HeaderStyleDefault.Height = 100;

                    uwg.DisplayLayout.RowSelectorsDefault = RowSelectors.No;
                    uwg.DisplayLayout.LoadOnDemand = LoadOnDemand.Xml;

                    // Page size and rows range both equal the section's row count, so all of its
                    // rows appear on one page.
                    uwg.DisplayLayout.Pager.PageSize = t.Rows.Count;
                    uwg.DisplayLayout.RowsRange = t.Rows.Count;

                    uwg.BorderWidth = 1;
                    uwg.BorderColor = Color.FromArgb(7829367);
                    uwg.BorderStyle = BorderStyle.Solid;

                    // Handlers are attached before DataBind so that InitializeRow runs for each
                    // row as binding creates it.
                    uwg.InitializeRow += new InitializeRowEventHandler(uwg_InitializeRow);
                    uwg.InitializeDataSource += new InitializeDataSourceEventHandler(uwg_InitializeDataSource);



                    uwg.DataSource = t;
                    // Binding creates one grid column per table column, which is why the loops
                    // below can index columns 0 to 55.
                    uwg.DataBind();

                    for (int i = 0; i < 56; i++)  //скрытие всех колонок
                    {
                        uwg.Columns[i].Hidden = true;
                    }
                    for (int k = 0; k < 16; k++)  //включение видимости и подготовка ко взаимодействию колонок, содержащих данные
                    {
                        // For grid index n the visible value columns are 8+16n to 23+16n: C8-C23
                        // for the first grid, C24-C39 for the second and C40-C55 for the third.
                        uwg.Columns[8 + 16 * Array.IndexOf(new DataTable[3] { td, tdRasxod, tdIsBal }, t) + k].Hidden = false;
                        uwg.Columns[8 + 16 * Array.IndexOf(new DataTable[3] { td, tdRasxod, tdIsBal }, t) + k].Width = 100;
                        uwg.Columns[8 + 16 * Array.IndexOf(new DataTable[3] { td, tdRasxod, tdIsBal }, t) + k].CellStyle.HorizontalAlign = HorizontalAlign.Right;
                    }
                    uwg.Columns[1].Hidden = false;  // создание колонки с наименованиями показателей
                    uwg.Columns[1].Width = 200;

                    uwg.Columns[2].Hidden = false;  // создание колонки с кодами строки
                    uwg.Columns[2].Width = 50;
                    uwg.Columns[2].CellStyle.HorizontalAlign = HorizontalAlign.Center;

                    uwg.Columns[3].Hidden = false;  // создание колонки с кодами дохода по КД
                    uwg.Columns[3].Width = 150;

                    // Each grid goes into the tab whose index matches its table, so the tab
                    // control must hold at least three tabs.
                    uwta.Tabs.GetTab(Array.IndexOf(new DataTable[3] { td, tdRasxod, tdIsBal }, t)).ContentPane.Controls.Add(uwg); // добавление таблицы на форму
                }
            }
        }
        void uwg_InitializeDataSource(object sender, UltraGridEventArgs e)
        {
        }
        /// <summary>
        /// Runs once per bound row in every grid and rewrites all value cells C8-C55, including the
        /// ones hidden in that grid.
        /// </summary>
        void uwg_InitializeRow(object sender, RowEventArgs e)
        {
            UltraWebGrid grid = (UltraWebGrid)sender;
            UltraGridRow row = e.Row;
            for (int i = 8; i < 56; i++)
            {
                // Trimming first stops leading and trailing spaces from counting toward the length
                // check below.
                string sVal = row.Cells[i].Value.ToString().Trim(); // в поле по умалчанию передавались данные разделенные символом "." - например: 400.00, соотвтетственно возникала ошибка
                                                                    // при переводе в тип decimal (ошибка Вычисление привело к переполнению)
                                                                    // данное решение является временным, т.к. в сжатые сроки необходимо добиться корректности данных в массиве через 2010 Office
                                                                    // (при чем данные для двух тестовых корреспонденти в общем и частном случае при объединении субъектов проводятся корректно)
                if (sVal.Length > 2)
                {
                    // Any value longer than two characters loses its last two: 12345 becomes 123
                    // and 000 becomes 0; values of two characters or fewer are kept.
                    sVal = sVal.Substring(0, sVal.Length - 2);
                    row.Cells[i].Value = sVal;
                }
                // A bare 0, including one left by the cut above, is written as 0,00 with a comma
                // as the decimal separator.
                if (sVal == "0" || sVal == null) // слабо верится, но определенно такое случалось
                {
                    sVal = "0,00";
                    row.Cells[i].Value = sVal;
                }
            }
        }
        /// <summary>
        /// InitializeComponent runs before base.OnInit, which raises the page's Init event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: Этот вызов является обязательным для конструктора веб-формы ASP.NET.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {    
        }
    }
}
