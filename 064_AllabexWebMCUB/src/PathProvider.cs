using System.IO;
using System.Web;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Пути каталогов сайта: физические (на диске) и виртуальные (для ссылок). Отчеты генератора
    /// лежат в htmlreps: общие в htmlreps/common, пользовательские в htmlreps/&lt;пользователь&gt;.
    /// </summary>
    public class PathProvider
    {
        private const string ReportsDir = "htmlreps";
        private const string CommonDir = "common";

        /// <summary>
        /// Физический путь для пути относительно корня сайта
        /// </summary>
        public static string MapPhisical(string path)
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, path.Replace('\\', '/').TrimStart('/'));
        }

        /// <summary>
        /// Общий каталог отчетов dir (создается при необходимости)
        /// </summary>
        public static string MapCommonPhisical(string dir)
        {
            return Ensure(MapPhisical(ReportsDir + "/" + CommonDir + "/" + dir));
        }

        public static string MapCommonVirtual(string dir)
        {
            return Base.Vars.BaseAppPath + ReportsDir + "/" + CommonDir + "/" + dir;
        }

        /// <summary>
        /// Каталог генератора отчетов: общий или пользователя, с подкаталогом sub
        /// </summary>
        public static string MapPhisicalRepGen(bool common)
        {
            return MapPhisicalRepGen(common, null);
        }

        public static string MapPhisicalRepGen(bool common, string sub)
        {
            return Ensure(MapPhisical(RepGenPath(common, sub)));
        }

        public static string MapVirtualRepGen(bool common)
        {
            return MapVirtualRepGen(common, null);
        }

        public static string MapVirtualRepGen(bool common, string sub)
        {
            return Base.Vars.BaseAppPath + RepGenPath(common, sub);
        }

        private static string RepGenPath(bool common, string sub)
        {
            string path = ReportsDir + "/" + (common ? CommonDir : Base.Vars.User.Name);
            return string.IsNullOrEmpty(sub) ? path : path + "/" + sub;
        }

        private static string Ensure(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
