/*
 * Caches a user's working date range and current date. Each value is loaded lazily from a user
 * property through SqlCommon and written back there on change; Current, Begin and End are also
 * written to user_date in the Delo database when that connection string is set. Instance gives one
 * object per session, or a shared static one when there is no session. On construction, if daily
 * change is on and the stored current date is not today, the range is moved so it ends today.
 */
using System;
using System.Web;

namespace Allabex.Web.MCUB
{
    [Serializable]
    public class UserSqlDates
    {
        /// <summary>
        /// Null means not loaded yet; the getter fills the field on first read, and every field
        /// below follows the same rule.
        /// </summary>
        private string m_current = null;

        private string m_begin = null;

        private string m_end = null;

        private string m_listShowPeriod = null;

        private string m_changeDateEveryDay = null;

        /// <summary>
        /// This static instance is used only when no session is available; each session otherwise
        /// keeps its own instance. It is built on first use under a lock.
        /// </summary>
        private static UserSqlDates dates;

        private static readonly object datesLock = new object();

        private UserSqlDates()
        {
            // Only the value "1" enables the shift; anything else, null included, leaves the
            // stored dates as they are.
            if (ChangeDateEveryDay != "1")
                return;
            string dt = CustomDateTime.ConvertToYMD(DateTime.Today);
            if (dt == Current)
                return;
            DateTime dt1 = DateTime.Now;
            // ListShowPeriod must be non-empty here because its first character is indexed. '1'
            // starts the range one month back, '2' seven days back and '3' one day back; '4'
            // leaves everything as stored, and any other character starts it today.
            switch (ListShowPeriod[0])
            {
                case '1':
                    dt1 = DateTime.Now.AddMonths(-1);
                    break;
                case '2':
                    dt1 = DateTime.Now.AddDays(-7);
                    break;
                case '3':
                    dt1 = DateTime.Now.AddDays(-1);
                    break;
                case '4':
                    return;
                default:
                    dt1 = DateTime.Now;
                    break;
            }
            // Begin and End are set before Current so that the clamp in the Current setter uses
            // the new range. For example, with period '2' the range becomes seven days ago to
            // today, and Current lands on today.
            Begin = CustomDateTime.ConvertToYMD(dt1);
            End = dt;
            Current = End;
        }

        public static UserSqlDates Instance
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context != null && context.Session != null)
                {
                    // Stored under the session key "UserSqlDates", so each session builds its own
                    // instance on first access.
                    UserSqlDates sessionDates = context.Session["UserSqlDates"] as UserSqlDates;
                    if (sessionDates == null)
                    {
                        sessionDates = new UserSqlDates();
                        context.Session["UserSqlDates"] = sessionDates;
                    }
                    return sessionDates;
                }
                // The lock keeps two threads that have no session from both building the shared
                // instance.
                lock (datesLock)
                {
                    if (dates == null)
                        dates = new UserSqlDates();
                    return dates;
                }
            }
        }


        public string Current
        {
            get
            {
                if (m_current == null)
                    m_current = SqlCommon.GetUserObjectPropertyValue("NASTR_RASH_DATE", "DATE_VALUE");
                return m_current;
            }

            // Clamps the value into Begin..End first: a date after End becomes End, and one before
            // Begin becomes Begin. The result is cached, saved to NASTR_RASH_DATE and, when the
            // Delo connection string is set, written to workdate in the row matching the SQL
            // login's SID.
            set
            {
                if(CustomDateTime.ConvertToDateTime(value, CustomDateTime.DF.YMD) > CustomDateTime.ConvertToDateTime(End, CustomDateTime.DF.YMD))
                    value = End;
                if(CustomDateTime.ConvertToDateTime(value, CustomDateTime.DF.YMD) < CustomDateTime.ConvertToDateTime(Begin, CustomDateTime.DF.YMD))
                    value = Begin;
                m_current = value;
                SqlCommon.SetObjectPropertyValue("NASTR_RASH_DATE", "DATE_VALUE", value);
                if (!String.IsNullOrEmpty(Base.Vars.DeloConnectionString))
                    SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                        String.Format("update user_date set workdate=convert(datetime,'{0}') where sid=(select suser_sid())", (value ?? "").Replace("'", "''")));
            }
        }

        public string Begin
        {
            get
            {
                if (m_begin == null)
                    m_begin = SqlCommon.GetUserObjectPropertyValue("NASTR_BEGIN_DATE", "DATE_VALUE");
                return m_begin;
            }

            // Begin and End are stored without any check against each other or against Current.
            set
            {
                m_begin = value;
                SqlCommon.SetObjectPropertyValue("NASTR_BEGIN_DATE", "DATE_VALUE", value);
                if (!String.IsNullOrEmpty(Base.Vars.DeloConnectionString))
                    SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                        String.Format("update user_date set begindate=convert(datetime,'{0}') where sid=(select suser_sid())", (value ?? "").Replace("'", "''")));
            }
        }

        public string End
        {
            get
            {
                if (m_end == null)
                    m_end = SqlCommon.GetUserObjectPropertyValue("NASTR_END_DATE", "DATE_VALUE");
                return m_end;
            }

            set {
                m_end = value;
                SqlCommon.SetObjectPropertyValue("NASTR_END_DATE", "DATE_VALUE", value);
                if (!String.IsNullOrEmpty(Base.Vars.DeloConnectionString))
                    SqlCommon.ExecuteNonQuery(Base.Vars.DeloConnectionString,
                        String.Format("update user_date set enddate=convert(datetime,'{0}') where sid=(select suser_sid())", (value ?? "").Replace("'", "''")));
            }
        }

        public string ListShowPeriod
        {
            get
            {
                if (m_listShowPeriod == null)
                    m_listShowPeriod = SqlCommon.GetUserObjectPropertyValue("NASTR_SHOW_DOC_SPISOK", "CASE_VALUE");
                return m_listShowPeriod;
            }

            set { 
                m_listShowPeriod = value;
                SqlCommon.SetObjectPropertyValue("NASTR_SHOW_DOC_SPISOK", "CASE_VALUE", value);
            }
 
        }

        public string ChangeDateEveryDay
        {
            get
            {
                if(m_changeDateEveryDay == null)
                    m_changeDateEveryDay = SqlCommon.GetUserObjectPropertyValue("NASTR_RASH_CHANGE_DATE", "BIT_VALUE");
                return m_changeDateEveryDay;
            }

            // The property is written before the field, so if that call throws, the cached value
            // keeps its old state.
            set
            {
                SqlCommon.SetObjectPropertyValue("NASTR_RASH_CHANGE_DATE", "BIT_VALUE", value);
                m_changeDateEveryDay = value;
            }
        }
    }
}
