/*
 * Converts date strings between four fixed layouts, and to or from DateTime, by character position
 * rather than by parsing. DF names the layout of an input: YMD is eight digits year-month-day, DMY
 * is eight digits day-month-year, and the P forms separate the parts with dots. Each string
 * converter returns the input unchanged when it is already in the target layout. It returns an
 * empty string when the length or dot positions don't fit, or when the source layout has no
 * branch.
 */
using System;

namespace Allabex.Web.MCUB
{
    [Serializable]
    public class CustomDateTime
    {
        public enum DF { YMD, DMY, DMYP, YMDP }

        /// <summary>
        /// Only DMY (passed through), YMD and YMDP inputs are handled; a DMYP input falls through
        /// to the empty result. For YMD, "20240315" becomes "15032024".
        /// </summary>
        public static string ConvertToDMY(string date, DF df)
        {
            if (df == DF.DMY)
            {
                return date;
            }
            if (df == DF.YMD)
            {
                if (date.Length != 8)
                {
                    return "";
                }
                string y = date.Substring(0, 4);
                string m = date.Substring(4, 2);
                string d = date.Substring(6, 2);
                return string.Format("{0}{1}{2}", d, m, y);
            }
            if (df == DF.YMDP)
            {
                // Requires exactly "yyyy.MM.dd": ten characters with the first dot at index 4 and
                // the last at 7, so Split yields three parts; "2024.03.15" becomes "15032024".
                if (date.Length != 10 || date.IndexOf('.') != 4 || date.LastIndexOf('.') != 7)
                {
                    return "";
                }
                string[] ss = date.Split('.');
                return string.Format("{0}{1}{2}", ss[2], ss[1], ss[0]);
            }

            return "";
        }

        /// <summary>
        /// Same checks as ConvertToDMY, but the parts are joined with dots, and here a DMY input
        /// returns empty; "20240315" and "2024.03.15" both become "15.03.2024".
        /// </summary>
        public static string ConvertToDMYP(string date, DF df)
        {
            if (df == DF.DMYP)
            {
                return date;
            }
            if (df == DF.YMD)
            {
                if (date.Length != 8)
                {
                    return "";
                }
                string y = date.Substring(0, 4);
                string m = date.Substring(4, 2);
                string d = date.Substring(6, 2);
                return string.Format("{0}.{1}.{2}", d, m, y);
            }
            if (df == DF.YMDP)
            {
                if (date.Length != 10 || date.IndexOf('.') != 4 || date.LastIndexOf('.') != 7)
                {
                    return "";
                }
                string[] ss = date.Split('.');
                return string.Format("{0}.{1}.{2}", ss[2], ss[1], ss[0]);
            }

            return "";
        }

        public static DateTime ConvertToDateTime(string date, DF df)
        {
            // An empty conversion result is mapped to a DateTime of zero ticks (1 January of year
            // 1) instead of reaching the parser.
            string dmyp = CustomDateTime.ConvertToDMYP(date, df);
            if(string.IsNullOrEmpty(dmyp))
            {
                return new DateTime(0);
            }
            // Convert.ToDateTime parses with the current thread culture, so the dotted day-first
            // string is read by that culture's date rules.
            return Convert.ToDateTime(dmyp);
        }

        public static string ConvertToDMY(DateTime dt)
        {
            // Day and month are padded to two digits and the year is not: 5 March 2024 gives
            // "05032024".
            return string.Format("{0:00}{1:00}{2}", dt.Day, dt.Month, dt.Year);
        }

        public static string ConvertToDMYP(DateTime dt)
        {
            return string.Format("{0:00}.{1:00}.{2}", dt.Day, dt.Month, dt.Year);
        }

        public static string ConvertToYMD(DateTime dt)
        {
            return string.Format("{0}{1}{2}", dt.Year, dt.Month > 9 ? dt.Month.ToString() : "0" + dt.Month, dt.Day > 9 ? dt.Day.ToString() : "0" + dt.Day);
        }

        public static string ConvertToYMD(string date, DF df)
        {
            if(df == DF.YMD)
            {
                return date;
            }
            if (df == DF.DMY)
            {
                if (date.Length != 8)
                {
                    return "";
                }
                string d = date.Substring(0, 2);
                string m = date.Substring(2, 2);
                string y = date.Substring(4, 4);
                return string.Format("{0}{1}{2}", y, m, d);
            }
            if (df == DF.DMYP)
            {
                // Accepts "dd.MM.yyyy" or the short "dd.MM.yy", with dots at indexes 2 and 5; a
                // YMDP input falls through to the empty result.
                if ((date.Length != 8 && date.Length != 10) || date.IndexOf('.') != 2 || date.LastIndexOf('.') != 5)
                {
                    return "";
                }
                string d = date.Substring(0, 2);
                string m = date.Substring(3, 2);
                string y;
                if (date.Length == 10)
                {
                    y = date.Substring(6, 4);
                }
                else
                {
                    // A two-digit year is always placed in the 2000s: "15.03.24" becomes
                    // "20240315".
                    y = "20" + date.Substring(6, 2);
                }
                return string.Format("{0}{1}{2}", y, m, d);
            }
            return "";
        }

        public static string ConvertToYMDP(string date, DF df)
        {
            string ymd = CustomDateTime.ConvertToYMD(date, df);
            // Dots are inserted only into an eight-character result, so "20240315" becomes
            // "2024.03.15"; an empty result, or a passed-through YMD string of another length, is
            // returned as it is.
            if (ymd.Length == 8)
            {
                ymd = ymd.Substring(0, 4) + "." + ymd.Substring(4, 2) + "." + ymd.Substring(6);
            }
            return ymd;
        }
    }
}
