using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;

namespace Allabex.Web.MCUB
{
    public class PdaUserAgentsManager
    {
        /// <summary>
        /// Loaded once and shared by all requests. Every change rewrites the whole XML file.
        /// </summary>
        private static DataTable dt;

        /// <summary>
        /// добавляет юзер агент, не совпадающий ни с одним из кпк версии
        /// </summary>
        /// <param name="agent"></param>
        public static void AddPdaUserAgent(string agent)
        {
            // Agent is the primary key, so adding an agent that is already present throws
            // ConstraintException before the file is written.
            dtUserAgents().Rows.Add(new object[] { agent });
            Update();
        }

        /// <summary>
        /// удаляет юзер агент, не совпадающий ни с одним из кпк версии
        /// </summary>
        /// <param name="agent"></param>
        public static void RemovePdaUserAgent(string agent)
        {
            DataRow dr;
            object[] o = new object[] { agent };
            // Repeats until Find returns null. Because Agent is the key, at most one row matches.
            while ((dr = dtUserAgents().Rows.Find(o)) != null)
            {
                dtUserAgents().Rows.Remove(dr);
            }
            Update();
        }

        /// <summary>
        /// проверяет, совпадает ли юзер агент с одним из кпк версии
        /// </summary>
        /// <param name="agent"></param>
        /// <returns></returns>
        public static bool IsPdaUserAgent(string agent)
        {
            // Single quotes are doubled so that an agent containing an apostrophe still forms a
            // valid filter expression.
            if (dtUserAgents().Select("[Agent]='" + agent.Replace("'", "''") + "'").Length > 0)
            {
                return true;
            }
            return false;
        }

        private static DataTable dtUserAgents()
        {
            if (dt == null)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(HttpContext.Current.Server.MapPath(@"App_Data\PdaUserAgents.xml"));
                // If the file does not hold exactly one table, dt stays null and loading is tried
                // again on the next call.
                if (ds != null && ds.Tables.Count == 1)
                {
                    dt = ds.Tables[0];
                    dt.PrimaryKey = new DataColumn[] { dt.Columns["Agent"] };
                }
            }
            return dt;
        }

        private static void Update()
        {
            // A failed write is only logged. The change stays in memory, so memory and file can
            // differ until a restart.
            try
            {
                dt.DataSet.WriteXml(HttpContext.Current.Server.MapPath(@"App_Data\PdaUserAgents.xml"));
            }
            catch (Exception ex)
            {
                Logger.Error("Не удалось записать PdaUserAgents.xml", ex);
            }
        }
    }
}
