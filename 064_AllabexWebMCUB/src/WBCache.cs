using System.Web;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Кэш сессии: значения по ключу в состоянии сессии текущего запроса
    /// </summary>
    public class WBCache
    {
        private const string Prefix = "WBCache_";

        public static object Get(string key)
        {
            if (HttpContext.Current == null || HttpContext.Current.Session == null)
                return null;
            return HttpContext.Current.Session[Prefix + key];
        }

        public static void Set(object value, string key)
        {
            if (HttpContext.Current == null || HttpContext.Current.Session == null)
                return;
            HttpContext.Current.Session[Prefix + key] = value;
        }
    }
}
