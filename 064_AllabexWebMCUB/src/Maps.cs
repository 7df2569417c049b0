/*
 * Loads map colouring settings and a shared map bitmap, then answers questions about map regions.
 * The constructor reads properties of a user object. When Base.Vars.MapShow is set, it fills
 * colour-keyed lookups from armColorCorr and loads the bitmap. A caller reads a pixel as a packed
 * RGB integer. It uses that number as the key for GetInfo, which returns an HTML summary or a
 * "|"-joined list, or for GetPathReport, which copies a report file and returns its virtual path.
 * endDate must be set to yyyyMMdd text before GetInfo builds the HTML summary.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI.WebControls;
using System.IO;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Класс для работы с картой
    /// </summary>
    [Serializable]
    public class Maps
    {
        private string MapDictionary;
        private string FieldColor;
        private string MapInfoProc;
        private string MapInfoProcSvod;
        private string CloseCode;
        public string endDate;
        public string startDate;
        private string nameCorr;
        private System.Collections.Hashtable colsToShow;
        private System.Collections.Hashtable ColorToCorr;
        private System.Collections.Hashtable ColorToSvodCorr;
        private System.Collections.Hashtable CorrToDBName;
        private System.Collections.Hashtable ColorToNameCorr;
        private System.Collections.Hashtable CorrToCountPeople;
        private System.Collections.Hashtable colsASPtype;
        /// <summary>
        /// Holds the whole armColorCorr result after PrepareData has run; otherwise it stays an
        /// empty table.
        /// </summary>
        private System.Data.DataTable gridData;
        private System.Data.DataTable sprOKATO;
        /// <summary>
        /// Loaded only when MapShow is on, so Width, Height and GetPixel depend on that setting.
        /// The object is shared with other instances through Base.Trash.
        /// </summary>
        private Bitmap MapImage;
        /// <summary>
        /// Конструктор
        /// </summary>
        public Maps(string objCode)
        {
            MapDictionary = SqlCommon.GetUserObjectPropertyValue(objCode, "DICTIONARY");
            FieldColor = SqlCommon.GetUserObjectPropertyValue(objCode, "FIELD_DATA").ToString();
            MapInfoProc = SqlCommon.GetUserObjectPropertyValue(objCode, "SELECT_RECORDS_METHOD_SQL").ToString();
            MapInfoProcSvod = "RO_WEB_GET_MAP_INFO";
            CloseCode = SqlCommon.GetUserObjectPropertyValue(objCode, "CLOSE_CODE").ToString();

            colsToShow = new System.Collections.Hashtable();
            CorrToDBName = new System.Collections.Hashtable();
            ColorToCorr = new System.Collections.Hashtable();
            ColorToSvodCorr = new System.Collections.Hashtable();
            ColorToNameCorr = new System.Collections.Hashtable();
            colsASPtype = new System.Collections.Hashtable();
            CorrToCountPeople = new System.Collections.Hashtable();
            gridData = new DataTable();

            // With MapShow off, every lookup stays empty and MapImage stays null.
            if (Base.Vars.MapShow)
            {
                PrepareData();
                FillPixels();
            }
        }

        public System.Collections.Hashtable GetShowingColumns
        {
            get { return colsToShow; }
        }

        public System.Collections.Hashtable GetColorToCorr
        {
            get { return ColorToCorr; }
        }

        public System.Collections.Hashtable GetASPtype
        {
            get { return colsASPtype; }
        }

        public System.Collections.Hashtable GetCorrNames
        {
            get { return ColorToNameCorr; }
        }

        public System.Data.DataTable GetGridData
        {
            get { return gridData; }
        }
        public int Width
        {
            get { return MapImage.Width; }
        }
        public int Height
        {
            get { return MapImage.Height; }
        }

        /// <summary>
        /// Returns -1 for points outside the image. Otherwise it packs the colour as R*65536 +
        /// G*256 + B, so pure red (255,0,0) gives 16711680. GetInfo looks colours up by the decimal
        /// text of this kind of number.
        /// </summary>
        public int GetPixel(int X, int Y)
        {
            if (X < 0 || Y < 0 || X >= MapImage.Width || Y >= MapImage.Height)
            {
                return -1;
            }
            Color c = MapImage.GetPixel(X, Y);
            return (c.R << 16) + (c.G << 8) + c.B;
        }

        /// <summary>
        /// Finds the sprOKATO row whose ate equals corr and formats its SUMMA with spaces between
        /// groups of three digits. The format's unused placeholders leave literal spaces at the
        /// front, which Trim removes, so 1234567 becomes "1 234 567". A zero SUMMA gives "". The
        /// result is also "" when sprOKATO is null or no row matches.
        /// </summary>
        private string GetCountPeople(int corr)
        {
            if(sprOKATO != null)
            {
                DataRow [] rows = sprOKATO.Select(string.Format("ate={0}", corr.ToString()));
                if(rows.Length > 0)
                {
                    if(rows[0]["SUMMA"] != null)
                    {
                        string format = "{0:### ### ### ### ### ### ###}";
                        int people = Convert.ToInt32(rows[0]["SUMMA"]);
                        return string.Format(format, people).Trim();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Reuses the Bitmap already stored under "BMP_MAP" in Base.Trash. Otherwise it loads the
        /// bitmap from BaseDir + serverMapPath and stores it there, so later instances skip the
        /// file read.
        /// </summary>
        private void FillPixels()
        {
            if (Base.Trash["BMP_MAP"] is System.Drawing.Bitmap)
            {
                MapImage = Base.Trash["BMP_MAP"] as System.Drawing.Bitmap;
                return;
            }
            MapImage = (Bitmap)Bitmap.FromFile(Base.Vars.BaseDir + Base.Vars.serverMapPath);
            Base.Trash["BMP_MAP"] = MapImage;
        }
        /// <summary>
        /// Formats the absolute value with space-separated thousands and a comma before exactly len
        /// fractional digits, prefixed with "- " when negative. For example, 1234.5 with len 2
        /// formats to "1 234.5", becomes "1 234,5", and is padded to "1 234,50". For 0.5, ".5"
        /// becomes "0,5" and then "0,50". A len outside 1..12 skips all of this and returns sign
        /// plus the plain ToString.
        /// </summary>
        private string Format(decimal nValue, int len)
        {
            string Result = "";
            string sign = "";

            sign = (nValue < 0) ? "- " : "";
            nValue = (nValue < 0) ? -1 * nValue : nValue;

            if (len > 12 || len < 1)
            {
                return sign + nValue.ToString();
            }
            string format = "{0:### ### ### ### ### ### ###." + "############".Substring(0, len) + "}";
            Result = string.Format(format, nValue).Trim();
            Result = Result.Replace(".", ",");
            Result = (nValue < 1) ? "0" + Result : Result;
            if (Result == "")
            {
                return sign + "0," + "000000000000".Substring(0, len);
            }
            //Добавление нулей
            if (Result.IndexOf(',') != -1)
            {
                if (Result.Split(',')[1].Length > 12)
                {
                    return sign + Result;
                }
                return sign + Result + "000000000000".Substring(0, len - Result.Split(',')[1].Length);
            }
            return sign + Result + "," + "000000000000".Substring(0, len);
        }

        /// <summary>
        /// Renders the rows of the first table as a 650-pixel HTML table. Header rows show
        /// nameCorr, endDate reordered from yyyyMMdd to dd.MM.yyyy, and the population from
        /// GetCountPeople. Below them come name, plan, executed amount, percentage and date
        /// columns.
        /// </summary>
        private string GetInfoFromDS(DataSet ds, int corr)
        {
            if (ds == null || ds.Tables == null || ds.Tables[0] == null)
            {
                return "Нет информации (null).";
            }
            //Цвета данных
            string[] colors = { "#FFFFFF", "#CCFFCC", "#FFFF99", "#FFCC99", "#CCFFFF" };
            //Дата
            string date = string.Format("{0}.{1}.{2}",
                endDate.Substring(6, 2),
                endDate.Substring(4, 2),
                endDate.Substring(0, 4));
            //Шрифт для основного контента
            string fontMainText = "<font style='FONT-SIZE:11px;COLOR:#000000;FONT-FAMILY:Tahoma'>";
            //Шрифт для шапки контента
            string fontHeaderText = "<font style='FONT-SIZE:12px;COLOR:#000000;FONT-FAMILY:Tahoma'>";

            string res = "<table border='0' bgColor='0' cellSpacing='1' cellPadding='1' width=650>";
            res += "<tr bgColor='" + colors[4] + "'><td colspan='2' align='center'>" + fontHeaderText + nameCorr + "</td>";
            res += "<td align='right'>" + fontHeaderText + "Дата :</td>";
            res += "<td align='center' colspan='2'>" + fontHeaderText + date + "</td></tr>";

            res += "<tr bgColor='" + colors[4] + "'>";
            res += "<td align='left' colspan='3'>" + fontHeaderText + "Население</td>";
            res += "<td align='center' colspan='2'>" + fontHeaderText + GetCountPeople(corr) + "</td>";
            res += "</tr>";
            
            res += "<tr bgColor='" + colors[4] + "'>";
            res += "<td width=250 align='center'>" + fontHeaderText + "НАИМЕНОВАНИЕ</td>";
            res += "<td width=150  align='center'>" + fontHeaderText + "ПЛАН, (руб.)</td>";
            res += "<td width=150  align='center'>" + fontHeaderText + "ИСПОЛНЕНО, (руб.)</td>";
            res += "<td width=50  align='center'>" + fontHeaderText + "% исполнения</td>";
            res += "<td width=50  align='center'>" + fontHeaderText + "Дата</td>";
            res += "</tr>";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {//Все строки таблицы
                DataRow row = ds.Tables[0].Rows[i];
                int RowColor = 0;
                // A COLOR from 0 to 4 picks the row background from the palette. A null or larger
                // value keeps index 0, which is white.
                if (row["COLOR"] != null && row["COLOR"] != DBNull.Value && (int)row["COLOR"] < 5)
                {
                    RowColor = (int)row["COLOR"];
                }
                string RowName = row["NAME"].ToString();
                string RowNextName = "";
                if (i < ds.Tables[0].Rows.Count - 1)
                {
                    RowNextName = ds.Tables[0].Rows[i + 1]["NAME"].ToString();
                }
                string strPlan = "";
                if (row["PLAN"] != null && row["PLAN"] != DBNull.Value)
                {
                    decimal nValue = Convert.ToDecimal(row["PLAN"]);
                    strPlan = Format(nValue, 2);
                }

                string strIsp = "";
                if (row["ISP"] != null && row["ISP"] != DBNull.Value)
                {
                    decimal nValue = Convert.ToDecimal(row["ISP"]);
                    strIsp = Format(nValue, 2);
                }

                string strProc = "";
                if (row["PROC"] != null && row["PROC"] != DBNull.Value)
                {
                    decimal nValue = Convert.ToDecimal(row["PROC"]);
                    // The percentage gets one fractional digit, while PLAN and ISP get two.
                    strProc = Format(nValue, 1);
                }

                string strDate = "";
                if (row["DATE"] != null && row["DATE"] != DBNull.Value)
                {
                    // DATE text of ten or more characters is cut to its first ten; shorter text
                    // leaves the cell empty.
                    if (row["DATE"].ToString().Length > 9)
                    {
                        strDate = row["DATE"].ToString().Substring(0, 10);
                    }
                }
                //Если строка без отступа, а следующая строка с отступом,
                //то выводим только 1-ую ячейку
                if (RowName.TrimStart(' ') == RowName &&
                    RowNextName.TrimStart(' ') != RowNextName)
                {
                    res += "<tr bgColor='" + colors[RowColor] + "'>";
                    res += "<td align='left' colspan='5'>" + fontMainText + row["NAME"].ToString() + "</td>";
                    res += "</tr>";
                    //Следующая строка
                    continue;
                }
                res += "<tr bgColor='" + colors[RowColor] + "'>";
                res += "<td align='left'>" + fontMainText + RowName + "</td>";
                res += "<td align='right'>" + fontMainText + strPlan + "</td>";
                res += "<td align='right'>" + fontMainText + strIsp + "</td>";
                res += "<td align='center'>" + fontMainText + strProc + "</td>";
                res += "<td align='center'>" + fontMainText + strDate + "</td>";
                res += "</tr>";
            }

            res += "</table>";
            return res;
        }

        /// <summary>
        /// The color argument is not used. The result is the main connection string for non-summary
        /// requests, and null when svod is true.
        /// </summary>
        public string ConnectionString(int color, bool svod)
        {
            if (!svod)
            {
                return Base.Vars.ConnectionString;
            }
            return null;
        }

        /// <summary>
        /// Loads armColorCorr into gridData and builds four lookups keyed by the text of COLOR, or
        /// of CORR for database names. The first row for a key wins and later duplicates are
        /// ignored. Only COLOR and CORR are checked to exist; SvodCorr, NOTE and BASE are read
        /// without a check.
        /// </summary>
        private void PrepareData()//создание карты расцветки
        {
            string cmdText;

            cmdText = "select * from armColorCorr";
            gridData = SqlCommon.ExecuteDataTable(cmdText);

            foreach (DataRow row in gridData.Rows)
            {
                if (row.Table.Columns.Contains("COLOR") && row.Table.Columns.Contains("CORR") && row.Table.Columns.Contains("CORR"))
                {
                    if (!ColorToCorr.ContainsKey(row["COLOR"].ToString()))
                    {
                        ColorToCorr.Add(row["COLOR"].ToString(), row["CORR"].ToString());
                    }
                    if (!ColorToSvodCorr.ContainsKey(row["COLOR"].ToString()))
                    {
                        ColorToSvodCorr.Add(row["COLOR"].ToString(), row["SvodCorr"].ToString());
                    }
                    if (!ColorToNameCorr.ContainsKey(row["COLOR"].ToString()))
                    {
                        ColorToNameCorr.Add(row["COLOR"].ToString(), row["NOTE"].ToString());
                    }
                    if (!CorrToDBName.ContainsKey(row["CORR"].ToString()))
                    {
                        CorrToDBName.Add(row["CORR"].ToString(), row["BASE"].ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Функция возвращает информацию о выделенном регионе в зелёный, жёлтый, красный цвет		
        /// </summary>
        /// <param name="corr">Код корреспондета</param>
        public string GetInfo(int corr, int mode, int color)
        {
            string connectionString;
            string cmdText;
            DataSet ds;

            try
            {
                // A colour with a SvodCorr entry takes this branch even when that entry is empty
                // text, since only null means absent. The summary procedure runs on the summary
                // connection with the user's begin and end dates. The first column of every row is
                // joined with a trailing "|", so rows "A" and "B" give "A|B|" rather than HTML.
                if (ColorToSvodCorr.Count > 0 && ColorToSvodCorr[color.ToString()] != null)
                {
                    cmdText = string.Format("RO_WEB_GET_MAP_INFO @varKSiLinkTree={0}, @varKSdBegindate='{1}', @varKSdEndDate='{2}'", ColorToSvodCorr[color.ToString()], UserSqlDates.Instance.Begin, UserSqlDates.Instance.End);

                    DataSet dsSvod = SqlCommon.ExecuteDataSet(Base.Vars.SvodConnectionString, cmdText);
                    int tablesCount = dsSvod.Tables[0].Rows.Count;
                    string val = "";
                    for (int i = 0; i < tablesCount; i++)
                    {
                        val += dsSvod.Tables[0].Rows[i].ItemArray.GetValue(0).ToString().Trim() + "|";
                    }
                    return val;
                }
                connectionString = ConnectionString(color, false);
                // Mode 1 asks for the consolidated report under a fixed title. Other modes take
                // the title from the colour's NOTE, and a colour missing from ColorToNameCorr
                // fails there and ends up in the catch below.
                if (mode == 1)
                {
                    cmdText = string.Format("VJ_REPORT_DRAMEVIA @corr={0},@date='{1}',@mode={2}", corr, endDate, 1);
                    nameCorr = "Консолидированный бюджет";
                }
                else
                {
                    cmdText = string.Format("VJ_REPORT_DRAMEVIA @corr={0},@date='{1}'", corr, endDate);
                    nameCorr = ColorToNameCorr[color.ToString()].ToString();
                }
                ds = SqlCommon.ExecuteDataSet(connectionString, cmdText);
                return GetInfoFromDS(ds, corr);
            }
            catch (System.Exception ex)
            {
                // Appends a note to the exception's HelpLink and passes the exception on to the
                // caller.
                ex.HelpLink += "<br>Ошибка при получении информации о районе";
                throw ex;
            }
        }

        /// <summary>
        /// With color -1, basePath is a full file path: the file is copied into the common
        /// "ReportFromMap" folder and its virtual path is returned, or "" when the file is missing
        /// or the copy fails. For any other colour, basePath is only a file name, looked up under a
        /// folder taken from the NASTR_ADE_POSTPROCESS setting.
        /// </summary>
        public string GetPathReport(string basePath, int color)
        {
            string path = "";
            FileInfo fromFile = new FileInfo(basePath);
            if (color == -1)//Это распечатываем выделенный регион
            {
                try
                {
                    if (fromFile.Exists)
                    {
                        fromFile.CopyTo(PathProvider.MapCommonPhisical("ReportFromMap") + "\\" + fromFile.Name, true);
                        path = PathProvider.MapCommonVirtual("ReportFromMap") + "/" + fromFile.Name;
                    }
                    else
                    {
                        Logger.Error(string.Format("Файл {0} отсутствует.", basePath));
                        return "";
                    }
                }
                catch (Exception ex)
                {
                    path = "";
                    Logger.Error(string.Format("Ошибка копирования файла. Исходный путь:{0}. Результирующая папка:{1}",
                        fromFile.FullName,
                        PathProvider.MapCommonPhisical("ReportFromMap") + "\\" + fromFile.Name),
                        ex);
                }
                return path;
            }

            string value = SqlCommon.GetScalar("select dbo.get_val('NASTR_ADE_POSTPROCESS','CHAR_VALUE',0)");
            if (value == null || value.IndexOf("ade_save_prort(") < 0)
            {
                if (value == null)
                    value = "null";
                Logger.Debug("Получение пути.Некорректное значение настройки.Настройка=" + value);
                return path;
            }
            Logger.Debug("Получение пути.Настройка=" + value);

            // The folder is the text between the first and the last single quote of the setting,
            // with backslashes trimmed from both ends. So "ade_save_prort('\R\')" gives "R".
            // Without two distinct quotes, the empty path is returned.
            int index1 = value.IndexOf("'") + 1;
            int index2 = value.LastIndexOf("'");

            if (index2 <= index1)
            {
                Logger.Debug("Получение пути.Некорректное значение настройки.Позиция1 = " + index1 + ".Позиция2 = " + index2);
                return path;
            }
            string basePath1 = value.Substring(index1, index2 - index1).Trim(new char[] { '\\' });
            Logger.Debug("Получение пути.Путь начальный=" + basePath1);

            DateTime dt = Convert.ToDateTime(CustomDateTime.ConvertToDMYP(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD));
            // The first place searched is <folder>\<color>\<the day before the user's current
            // date, in YMD form>\.
            DateTime newDate = dt.AddDays(-1);

            basePath1 = basePath1 + "\\" + color + "\\" + CustomDateTime.ConvertToYMD(newDate) + "\\";
            Logger.Debug("Получение пути.Путь полный=" + basePath1);
            string fileName = basePath;

            path = basePath1 + fileName;
            Logger.Debug("Получение пути.Путь к файлу=" + path);
            fromFile = new FileInfo(path);
            if (!fromFile.Exists)
            {
                Logger.Debug("Получение пути.Файл по пути: " + path + "отсутствует.Ищем в предыдущих папках");
                // Scans every subfolder of <folder>\<color> that holds the file. It keeps the name
                // that sorts highest as a string while not sorting above the target day's name, so
                // the nearest earlier folder wins. If no folder matches, the result is "".
                DirectoryInfo curFolder = new DirectoryInfo(value.Substring(index1, index2 - index1).Trim(new char[] { '\\' }) + "\\" + color);
                if (!curFolder.Exists)
                {
                    return "";
                }
                DirectoryInfo[] dirList = curFolder.GetDirectories();
                string subName = "";
                foreach (DirectoryInfo dir in dirList)
                {
                    fromFile = new FileInfo(dir.FullName + "\\" + fileName);
                    if (fromFile.Exists && string.Compare(dir.Name, subName) > 0 &&
                        string.Compare(dir.Name, CustomDateTime.ConvertToYMD(newDate)) <= 0)
                    {
                        subName = dir.Name;
                    }
                }
                if (subName != "")
                {
                    basePath1 = value.Substring(index1, index2 - index1).Trim(new char[] { '\\' }) + "\\" + color + "\\" + subName + "\\";
                    path = basePath1 + fileName;
                    fromFile = new FileInfo(path);
                }
                else
                {
                    return "";
                }
            }
            try
            {
                // Copying overwrites any file of the same name already in ReportFromMap. A failed
                // copy is logged and yields "".
                fromFile.CopyTo(PathProvider.MapCommonPhisical("ReportFromMap") + "\\" + fileName, true);
                path = PathProvider.MapCommonVirtual("ReportFromMap") + "/" + fileName;
            }
            catch (Exception ex)
            {
                path = "";
                Logger.Error(string.Format("Ошибка копирования отчета ADE. Исходный путь:{0}. Результирующая папка:{1}",
                    fromFile.FullName, PathProvider.MapPhisical("ReportFromMap") + "\\" + fileName), ex);
            }
            return path;
        }
    }
}
