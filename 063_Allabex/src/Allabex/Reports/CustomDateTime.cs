/*
 * Static helpers that rewrite date strings between compact and dotted day-month-year and
 * year-month-day layouts, and format DateTime values into those layouts. The string converters
 * take a DF value naming the layout of the input and pick a branch from it. An input whose length
 * or dot positions do not fit the named layout, or a layout the method has no branch for, gives an
 * empty string rather than an exception.
 */
using System;

namespace Allabex.Reports
{
	/// <summary>
	/// Набор функцй работ с датами
	/// </summary>
	public class CustomDateTime
	{
		/// <summary>
		/// Layouts as the code reads them: YMD "20240305", DMY "05032024", DMYP "05.03.2024", YMDP
		/// "2024.03.05".
		/// </summary>
		public enum DF {YMD, DMY, DMYP, YMDP};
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
				string y = date.Substring( 0,4);
				string m = date.Substring(4,2);
				string d = date.Substring(6,2);
				return string.Format("{0}{1}{2}", d, m, y);
			}
			if (df == DF.YMDP)
			{
				// The input must be ten characters with the first dot at index 4 and the last at
				// index 7, so "2024.03.05" splits into year, month and day and becomes "05032024".
				if ((date.Length != 10) || (date.IndexOf('.') != 4) || (date.LastIndexOf('.') != 7))
				{
					return "";
				}
				string [] comp = date.Split('.');
				return string.Format("{0}{1}{2}", comp[2], comp[1], comp[0]);
			}
			return "";
		}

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
				string y = date.Substring( 0,4);
				string m = date.Substring(4,2);
				string d = date.Substring(6,2);
				return string.Format("{0}.{1}.{2}", d, m, y);
			}
			if (df == DF.YMDP)
			{
				if ((date.Length != 10) || (date.IndexOf('.') != 4) || (date.LastIndexOf('.') != 7))
				{
					return "";
				}
				string [] comp = date.Split('.');
				return string.Format("{0}.{1}.{2}", comp[2], comp[1], comp[0]);
			}
			return "";
		}
	
		public static string ConvertToDMY(DateTime dt)
		{
			// Day and month are padded to two digits, so 5 March 2024 gives "05032024".
			return string.Format("{0:00}{1:00}{2}", dt.Day, dt.Month, dt.Year);
		}
		public static string ConvertToDMYP(DateTime dt)
		{
			// Day and month are padded to two digits, so 5 March 2024 gives "05.03.2024".
			return string.Format("{0:00}.{1:00}.{2}", dt.Day, dt.Month, dt.Year);
		}
		public static string ConvertToYMD(DateTime dt)
		{
			// Month and day below 10 get a leading zero and the year is written as is, so 5 March
			// 2024 gives "20240305".
			return string.Format("{0}{1}{2}", dt.Year, (dt.Month > 9) ? dt.Month.ToString() : "0" + dt.Month, (dt.Day > 9) ? dt.Day.ToString() : "0" + dt.Day);
		}
		public static string ConvertToYMD(string date, DF df)
		{
			if (df == DF.YMD)
			{
				return date;
			}
			if (df == DF.DMY)
			{
				if (date.Length != 8)
				{
					return "";
				}
				string d = date.Substring( 0,2);
				string m = date.Substring(2,2);
				string y = date.Substring(4,4);
				return string.Format("{0}{1}{2}", y, m, d);
			}
			if (df == DF.DMYP)
			{
				// Dots must sit at indexes 2 and 5, so "05.03.2024" is cut into "05", "03" and
				// "2024" and becomes "20240305".
				if ((date.Length != 10) || (date.IndexOf('.') != 2) || (date.LastIndexOf('.') != 5))
				{
					return "";
				}
				string d = date.Substring(0, 2);
				string m = date.Substring(3, 2);
				string y = date.Substring(6, 4);
				return string.Format("{0}{1}{2}", y, m, d);
			}
			return "";
		}
	}
}
