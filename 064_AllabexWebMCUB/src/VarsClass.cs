using System;
using System.Data;
using System.Web;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Переменные сессии: пользователь, настройки рабочего места (строка armNastr), строки
    /// соединения с основной базой, базами Дело и Свод, пути сайта.
    /// </summary>
    public class VarsClass
    {
        private UserID user;
        private string deloServer = "";
        private string deloBase = "";
        private string svodServer = "";
        private string svodBase = "";
        private string baseHost;

        public VarsClass()
        {
            DiagramMarginLeft = 10;
            DiagramMarginRight = 10;
        }

        #region Пользователь и настройки
        public UserID User
        {
            get
            {
                if (user == null)
                    user = new UserID();
                return user;
            }
            set { user = value; }
        }

        /// <summary>
        /// Строка настроек armNastr
        /// </summary>
        public DataRow Params { get; set; }

        /// <summary>
        /// Значение настройки, пустая строка если ее нет
        /// </summary>
        private string Param(string name)
        {
            if (Params == null || !Params.Table.Columns.Contains(name) || Params[name] == DBNull.Value)
                return "";
            return Convert.ToString(Params[name]).Trim();
        }

        private bool Flag(string name)
        {
            string value = Param(name);
            return value == "1" || string.Compare(value, "true", true) == 0;
        }

        public int ControlPanelType
        {
            get
            {
                int type;
                return int.TryParse(Param("control_panel_type"), out type) ? type : 0;
            }
        }

        public string MainAcc { get { return Param("main_acc"); } }
        public string ArmForReports { get { return Param("arm_for_reports"); } }
        public string BksBase { get { return Param("bks_base"); } }
        public string PathForStorageReports { get { return Param("path_for_storage_reports"); } }
        /// <summary>
        /// Каталог шаблонов отчетов; относительный путь считается от каталога сайта
        /// </summary>
        public string ReportDir { get { return Param("report_dir") == "" ? "" : System.IO.Path.Combine(BaseDir, Param("report_dir")); } }
        public string WeatherHTML { get { return Param("weather_html"); } }
        public string region { get { return Param("region"); } }
        public string serverMapPath { get { return Param("server_map_path"); } }
        public string clientMapPath { get { return Param("client_map_path"); } }

        public bool ReportsShow { get { return Flag("reports_show"); } }
        public bool AccStateShow { get { return Flag("acc_state_show"); } }
        public bool MapShow { get { return Flag("map_show"); } }
        public bool StorageReportsShow { get { return Flag("storage_reports_show"); } }
        public bool ShowWeather { get { return Flag("show_weather"); } }

        /// <summary>
        /// Есть ли дополнительные отчеты (armReportsFromCP)
        /// </summary>
        public bool ShowReportsFromCP { get; set; }

        public int DiagramMarginLeft { get; set; }
        public int DiagramMarginRight { get; set; }
        #endregion

        #region Базы данных
        /// <summary>
        /// Строка соединения пользователя с базой database на сервере server
        /// </summary>
        public string BuildConnectionString(string server, string database)
        {
            return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}",
                server, database, User.Name, User.Password);
        }

        /// <summary>
        /// Бросает исключение, если база ("сервер.база") не одна из баз пользователя, к которым ведут
        /// ссылки сайта: его основная или из списка bks_base
        /// </summary>
        public void CheckBase(string value)
        {
            if (value != User.SqlServer + "." + User.DataBase && Array.IndexOf(BksBase.Split(','), value) < 0)
                throw new Exception("Неизвестные сервер и база");
        }

        public string ConnectionString
        {
            get { return BuildConnectionString(User.SqlServer, User.DataBase); }
        }

        public string DeloConnectionString
        {
            get { return deloBase == "" ? "" : BuildConnectionString(deloServer, deloBase); }
        }

        public string SvodConnectionString
        {
            get { return svodBase == "" ? "" : BuildConnectionString(svodServer, svodBase); }
        }

        /// <summary>
        /// Сервер и база Дело из настройки delo_base ("сервер.база" или "база" на сервере пользователя)
        /// </summary>
        public void ParseDeloBase()
        {
            SplitBase(Param("delo_base"), out deloServer, out deloBase);
        }

        public void ParseSvodBase()
        {
            SplitBase(Param("svod_base"), out svodServer, out svodBase);
        }

        private void SplitBase(string value, out string server, out string database)
        {
            int i = value.LastIndexOf('.');
            server = i > 0 ? value.Substring(0, i) : User.SqlServer;
            database = value.Substring(i + 1);
        }
        #endregion

        #region Пути сайта
        /// <summary>
        /// Виртуальный путь приложения с "/" в конце
        /// </summary>
        public string BaseAppPath
        {
            get { return HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/') + "/"; }
        }

        /// <summary>
        /// Физический каталог приложения
        /// </summary>
        public string BaseDir
        {
            get { return HttpRuntime.AppDomainAppPath; }
        }

        /// <summary>
        /// Адрес сервера (схема, хост, порт), как его видит браузер
        /// </summary>
        public string BaseHost
        {
            get
            {
                if (string.IsNullOrEmpty(baseHost))
                    return HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority);
                return baseHost;
            }
            set { baseHost = value; }
        }

        public string BaseURL
        {
            get { return BaseHost + BaseAppPath; }
        }

        /// <summary>
        /// Ширина экрана устройства (cookie ScrWidth), 0 если неизвестна
        /// </summary>
        public int Viewport
        {
            get
            {
                HttpCookie c = HttpContext.Current.Request.Cookies["ScrWidth"];
                int width;
                return c != null && int.TryParse(c.Value, out width) ? width : 0;
            }
        }
        #endregion
    }
}
