/*
 * Loads control-panel rows from an XML file once and caches the table in a static field shared by
 * all callers. The lookup methods filter that table by the current panel type from Base.Vars, by
 * part and row, or by code, and return the first match's Name or Code, or an empty string when
 * nothing matches.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;

namespace Allabex.Web.MCUB
{
    public class ControlPanelRowsManager
    {
        private static DataTable dt;
        public static DataTable GetTable()
        {
            if (dt == null)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(HttpContext.Current.Server.MapPath(@"App_Data\ControlPanelRows.xml"));
                if (ds != null && ds.Tables.Count == 1)
                {
                    // Only a file that yields exactly one table is used; otherwise an empty table
                    // is cached and never reloaded.
                    dt = ds.Tables[0];
                }
                else
                {
                    dt = new DataTable();
                }
            }
            return dt;
        }

        public static string GetNameByPartAndRow(int Part, int Row)
        {
            DataRow[] drr = GetTable().Select(String.Format("CP='{0}' AND Part='{1}' AND Row='{2}'", 
                Base.Vars.ControlPanelType, Part, Row));
            if (drr.Length == 0)
            {
                return "";
            }
            // `as string` gives null, not "", when the cell holds DBNull.
            return drr[0]["Name"] as string;
        }

        public static string GetNameByCode(string Code)
        {
            DataRow[] drr = GetTable().Select(String.Format("Code='{0}'", Code));
            if (drr.Length == 0)
            {
                return "";
            }
            return drr[0]["Name"] as string; 
        }

        public static string GetFirstCode()
        {
            // "First" means the first matching row in the table's row order.
            DataRow[] drr = GetTable().Select(String.Format("CP='{0}'", Base.Vars.ControlPanelType));
            if (drr.Length == 0)
            {
                return "";
            }
            return drr[0]["Code"] as string;
        }
    }
}
