using System;
using System.Configuration;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Web;

namespace Allabex.Web.MCUB {
    /// <summary>
    /// Shared static state for all pages; per-session data is kept in the process-wide Trash table
    /// under keys that carry the session ID.
    /// </summary>
    public class Base {
        // Константы приложения
        public static class Constants {
            public const string CookieName = "userSettings";

            // Информация о приложении
            public const string Author = "Поставщик";
            public const string AuthorPhone = "+7 (000) 555-01-00";
            public const string AuthorEmail = "support@vendor.example";
            public const string AuthorHttp = "http://www.vendor.example";
            public const string AppName = "Мобильный центр управления бюджетом";
            public const string AppNameEng = "MCUB";
            public const string Namespace = "Allabex.Web.MCUB";
            public const string Version = "2.0.25"; // Версия приложения

            // Имя каталога с файлами отчетов, формируемых пользователем
            public const string AdditionalReportsDirDefaultName = "Дополнительно";
        }
        
        // Корзина для хранения информации между запусками страниц
        // Для регистра текущей сессии (глобально)
        public static Hashtable Trash = Hashtable.Synchronized(new Hashtable());

        // Корзина для хранения информации в рамках одного обращения к странице
        // Данные в ней никуда не сохраняются, но доступ к ней гораздо быстрее, 
        // чем к глобальной корзине
        public static Hashtable requestTrash;

        // Переменные конфигурации приложения
        public static VarsClass Vars { get {
            // Each session gets its own VarsClass under "SessionVars_" plus the session ID; a
            // missing or wrong-typed entry is replaced, so callers never receive null.
            string varsKey = "SessionVars_" + HttpContext.Current.Session.SessionID;
            if (!(Trash[varsKey] is VarsClass)) {
                Trash[varsKey] = new VarsClass(); 
            }
            return Trash[varsKey] as VarsClass;
        }}
        // Корзина для хранения информации между
        // запусками страниц для регистра текущей сессии
        public static Hashtable SessionTrash {
            get {
                // Same per-session keying as Vars; Global.Session_End removes both entries from
                // the static table when the session ends.
                string trashKey = "SessionTrash_" + HttpContext.Current.Session.SessionID;
                if (!(Trash[trashKey] is Hashtable))
                    Trash[trashKey] = new Hashtable();
                return Trash[trashKey] as Hashtable;
            }
        }


        // Получение значения настройки из конфигурационного файла
        public static string GetConfigSettingValue(string settingCode) {
            // Any failure, a missing appSettings section or a missing key all yield an empty
            // string, so callers cannot tell an unset value from an empty one.
            try {
                // Получаем настройки
                Object config = HttpContext.Current.GetSection("appSettings");

                // В случае отсутствия настроек возвращаем пустую строку
                NameValueCollection appSettings = config as NameValueCollection;
                if (appSettings == null)
                    return "";

                // Если такая настройка существует - возвращаем ее значение
                string[] codes = appSettings.GetValues(settingCode);
                // Only the first value is returned when a key appears more than once.
                if ((codes != null) && (codes.Length > 0))
                    return codes[0];
                // Иначе возвращаем пустую строку
                else
                    return "";
            }
            // Логгируем исключение в случае возникновения ошибки и возвращаем пустую строку
            catch (Exception e) {
                Logger.Error(string.Format("Ошибка получения значения настройки {0}", settingCode), e);
                return "";
            }
        }

        /// <summary>
        /// Lazily created table kept in the current request's Items, so each request gets its own
        /// and it is dropped when the request ends.
        /// </summary>
        public static Hashtable RequestTrash {
            get {
                Hashtable items = HttpContext.Current.Items["RequestTrash"] as Hashtable;
                if (items == null) {
                    items = new Hashtable();
                    HttpContext.Current.Items["RequestTrash"] = items;
                }
                return items;
            }
        }
        public static string GetAppSetting(string Key) {
            // Missing keys come back as an empty string rather than null.
            return ConfigurationManager.AppSettings[Key] ?? "";
        }

        /// <summary>
        /// Logs as fatal and then always throws, so code after a call never runs.
        /// </summary>
        public static void FatalError(string Err) {
            Logger.Fatal(Err);
            throw new Exception(Err);
        }

        /// <summary>
        /// Loads settings into the session Vars; CheckConnection calls it only while Vars.Params is
        /// still null.
        /// </summary>
        public static void Init() {
            // Загрузка параметров
            DataTable dt = SqlCommon.ExecuteDataTable("SELECT TOP 1 * FROM armNastr");
            // Parameters are applied only when exactly one row comes back; otherwise Params stays
            // null and Init runs again on the next check.
            if ((dt != null) && (dt.Rows.Count == 1)) {
                Vars.Params = dt.Rows[0];
                Vars.ParseSvodBase();
                Vars.ParseDeloBase();
            }
            string ReportsFromCP = SqlCommon.ExecuteScalar("SELECT count(*) FROM armReportsFromCP");
            // The scalar is compared as text, so any count other than "0" turns the reports on.
            if (ReportsFromCP != "0")
                Vars.ShowReportsFromCP = true;
            // Параметры просмотра на мобильных устройствах
            Vars.User.IsPDA = PdaUserAgentsManager.IsPdaUserAgent(HttpContext.Current.Request.UserAgent);
            // Ordinal search with "> 0" ignores a match at position 0; a null user agent throws
            // here.
            Vars.User.IsIPhone = (HttpContext.Current.Request.UserAgent.IndexOf("iPhone", StringComparison.Ordinal) > 0);
            // Desktop browsers get wider diagram margins; PDA users keep the VarsClass defaults.
            if (!Vars.User.IsPDA) {
                Vars.DiagramMarginLeft = 230;
                Vars.DiagramMarginRight = 330;
            }
        }
        public static void CheckConnection() {
            // Проверка на разрыв соединения
            if (!LoginManager.TestConnection()) {
                // Редирект на страницу авторизации
                HttpContext.Current.Response.Clear();
                // After the redirect the request is completed, so Init is not reached for a broken
                // connection.
                HttpContext.Current.Response.Redirect("Login.aspx?err=Auth");
                HttpContext.Current.ApplicationInstance.CompleteRequest();
            }
            // Загрузка параметров
            else if (Vars.Params == null) {
                Init();
            }
        }

    }
}
