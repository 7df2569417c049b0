/*
 * Signs a user into the SQL-backed application. The name is checked against a configured block
 * list, the credentials are stored on the shared Base.Vars.User and tested by opening a
 * connection. After that the database user id, base initialisation, a settings cookie and a cached
 * user copy follow in that order. Login returns an empty string on success and a user-facing
 * message otherwise, and an HTML info block is built from the stored server and database.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Resources; 
using System.Web;
using System.Web.SessionState;
using Allabex;
using Allabex.LogManager;
using Infragistics.WebUI.UltraWebGrid;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.ApplicationBlocks.Data;
using AjaxPro;
using System.Web.Security;
namespace Allabex.Web.MCUB
{
    public class LoginManager
    {
        public static string Login(string name, string pass, string database, string server)
        {
            // The block list is checked before any credentials are stored, so a blocked name
            // leaves Base.Vars.User untouched.
            if (IsDisabledUser(name))
            {
                return "Данному пользователю запрещен вход в комплекс.";
            }

            Base.Vars.User.Name = name;
            Base.Vars.User.Password = pass;
            Base.Vars.User.DataBase = database;
            Base.Vars.User.SqlServer = server;
            // Credentials are stored before the connection test and remain in Base.Vars.User when
            // the test fails.
            if (!TestConnection())
              
                return "Отказано в доступе. Проверьте имя пользователя и пароль, либо обратитесь к администратору.";
               
            // user_id(suser_sname()) returns the database user id of the current login; it is read
            // before Base.Init runs.
            Base.Vars.User.UID = SqlCommon.GetScalar("select user_id(suser_sname())");
            
            Base.Init();
            //Формирование куки
            WriteCookie(name, server, database);
            Logger.Info("Вход в комплекс. Версия 2.0.25");
            WBCache.Set(Base.Vars.User, "user");
            return "";
            }

        /// <summary>
        /// Авторизация пользователя
        /// </summary>
        /// <param name="name">Имя пользователя</param>
        /// <param name="pass">пароль</param>
        /// <param name="realServerAddress">Адрес сервера</param>
        public static string Login(string name, string pass, string realServerAddress)
        {
            // Server and database come from the appSettings keys "server" and "database".
            string server = ConfigurationManager.AppSettings["server"];
            string database = ConfigurationManager.AppSettings["database"];
            return Login(name, pass, database, server);
        }

        private static void WriteCookie(string name,string server,string database)
        {
            // The cookie is written only when the browser reports cookie support; it stores the
            // user name, server and database but not the password, and expires after 20 days.
            if (HttpContext.Current.Request.Browser.Cookies == true)
            {
                Logger.Info("Пишем куку");
                HttpCookie c = new HttpCookie("userSettings");
                c.Values.Add("user", name);
                c.Values.Add("server", server);
                c.Values.Add("database", database);
                c.Expires = System.DateTime.Now.AddDays(20);
                HttpContext.Current.Response.Cookies.Add(c);
                Logger.Info("Записали куку");
            }
        }

   
        /// <summary>
        /// Проверка подключения к базе
        /// </summary>
        public static bool TestConnection()
        {
            Logger.Debug("TestConnection");
            try
            {
                // Success only means that a connection could be created; the connection is
                // disposed at once, and any exception is logged and turned into false.
                using (SqlCommon.NewSqlConnection())
                {

                    return true;
                   
                }
            }
            catch (Exception e)
            {
                Logger.Error("Ошибка авторизации.", e);
                return false;
            }
        }

        private static bool IsDisabledUser(string name)
        {
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["disabledUsers"]))
            {
                // Entries are compared as written, case-insensitively and without trimming, so "a,
                // b" blocks "a" and " b" but not "b".
                string[] disUsers = ConfigurationManager.AppSettings["disabledUsers"].Split(new char[] { ',' });
                foreach (string item in disUsers)
                {
                    if (string.Compare(item, name, true) == 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Информация о приложении и его разработчике
        /// </summary>
        public static string HTMLInfoApplication
        {
            get
            {
                string strinfo = "<table>";
                strinfo += string.Format("<tr><td>Разработчик</td><td>{0}</td></tr>", "Примерсофт");
                    strinfo += string.Format("(build {0})</td></tr>",
                                   System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
                strinfo += string.Format("<tr><td>Сервер</td><td>{0}</td></tr>", Base.Vars.User.SqlServer);
                strinfo += string.Format("<tr><td>База данных</td><td>{0}</td></tr>", Base.Vars.User.DataBase);
                strinfo += string.Format("<tr><td>Телефон</td><td>{0}</td></tr>", "+7 (000) 000-00-00");
                strinfo += string.Format("<tr><td>E-MAIL</td><td>{0}</td></tr>", "support@vendor.example");
                strinfo += string.Format("<tr><td>WWW</td><td>{0}</td></tr>", "http://www.vendor.example");
                // Every backslash is doubled at the end, e.g. a server name HOST\SQL becomes
                // HOST\\SQL in the returned text.
                strinfo = strinfo.Replace("\\", "\\\\");
               
                return strinfo;
            }
        }
    }
}
