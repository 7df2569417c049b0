/*
 * Builds the indicator table for the control panel from budget documents in the database, choosing
 * one of two query forms by Base.Vars.ControlPanelType (0 versus any other value). GetDocumentList
 * fetches the documents in a date range. GetControlPanelTable picks the latest two documents on or
 * before the user's current date, and GetDocument/GetDocumentData load their values, caching each
 * one for five minutes in the application-wide Base.Trash. The finished table is cached per
 * request in Base.RequestTrash, and getSumItemizationLink turns one of its rows into a query
 * string for the SumItemization page.
 */
using System;
using System.Data;

namespace Allabex.Web.MCUB {
    public class ControlPanelData {
        // Получение списка документов для контрольной панели
        // Будем использовать Rem1 для выборки документов
        public static DataSet GetDocumentList() {
            // Type 0 passes a where-clause to D0512884_SELECT covering the user's begin-to-current
            // range and filtered by MainAcc; the OR ''{2}''='''' branch makes an empty account
            // match every document. Single quotes are removed from the account before it is placed
            // in the literal.
            if (Base.Vars.ControlPanelType == 0) {
                string sQuery = string.Format(@"
                        Declare @cWhere varchar(200)
                        Declare @dDateBegin datetime
                        Declare @dDateEnd datetime

                        set @dDateBegin = convert(datetime,'{0}')
                        set @dDateEnd = convert(datetime,'{1}')
                        
                        select @cWhere = ' ((exists (select * from dbo.s_account bbb where bbb.link=r1.baccount and bbb.account=''{2}'')) OR ''{2}''='''') AND R1.DATE between ''' + convert(varchar, @dDateBegin, 112) + ''' AND ''' + convert(varchar, @dDateEnd, 112) + ''''
                        exec D0512884_SELECT @cWhere_Add = @cWhere",
                    UserSqlDates.Instance.Begin, UserSqlDates.Instance.Current, (Base.Vars.MainAcc ?? "").Replace("'", ""));
                return SqlCommon.ExecuteDataSet(sQuery);
            } else {
                // Other types list DOCUMENTS_0531775 rows from rem1 dated from one calendar month
                // before the current date (AddMonths(-1), formatted yyyyMMdd) up to that date.
                // Their links are staged in sys_link under a fresh RID and deleted after dbo.list
                // has read them.
                string sQuery = string.Format(@"
                    declare @RID uniqueidentifier, @DOCUMENTS_0531775 int
                    set @DOCUMENTS_0531775 = dbo.obj_id('DOCUMENTS_0531775')
                    set @RID=newid()
                    insert dbo.sys_link(RID,link)

                    select @RID,link
                    from dbo.rem1 where object = @DOCUMENTS_0531775 and date between '{0}' AND '{1}'

                    exec dbo.list @cObjCode = 'DOCUMENTS_0531775', @RID = @RID

                    exec sys_link_delete @RID=@RID
                 ",
                 CustomDateTime.ConvertToDateTime(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD).AddMonths(-1).ToString("yyyyMMdd"), UserSqlDates.Instance.Current);
                return SqlCommon.ExecuteDataSet(sQuery);
            }

        }

        // Получение информации о документе
        public static DataSet GetDocumentData(int Link) {
            // The cached DataSet is reused only while it is less than five minutes old. A missing
            // timestamp converts to DateTime.MinValue and fails the check, and a cached null also
            // forces a new query.
            if (Convert.ToDateTime(Base.Trash["GetDocumentDataTime" + Link.ToString()]).AddMinutes(5) > DateTime.Now && Base.Trash["GetDocumentData" + Link.ToString()] != null)
                return Base.Trash["GetDocumentData" + Link.ToString()] as DataSet;
            string q;
            if (Base.Vars.ControlPanelType == 0) {
                q = string.Format("execute D0512884_SELECT @nMode = 1, @nLink = {0}", Link);
            } else {
                q = string.Format("execute [dbo].[EDIT] @Link = {0}, @ObjCode = 'DOCUMENTS_0531775'", Link);
            }
            DataSet result = SqlCommon.ExecuteDataSet(q);
            // Timestamp and data sit under separate keys built from the link. Base.Trash is
            // static, so this cache is shared by every session.
            Base.Trash["GetDocumentDataTime" + Link.ToString()] = DateTime.Now;
            Base.Trash["GetDocumentData" + Link.ToString()] = result;
            return result;
        }

        public static DataRow GetDocument(int Link) {
            DataSet ds = GetDocumentData(Link);
            // The second GetDocumentData call inside the return is normally served from the
            // five-minute cache. An empty or missing result is logged and yields null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return GetDocumentData(Link).Tables[0].Rows[0];

            Logger.Error(string.Format("При получение документа {0} произошла ошибка.", Link));
            return null;
        }

        // Составляет таблицу показателей для контрольной панели
        public static DataTable GetControlPanelTable() {
            // Within one request the table is built only once, because later callers get the copy
            // stored at the end of this method.
            if (Base.RequestTrash["GetControlPanelTable"] is DataTable)
                return Base.RequestTrash["GetControlPanelTable"] as DataTable;

            DataSet ds = GetDocumentList();
            if ((ds == null) || (ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0)) {
                Logger.Error("Не удалось получить документы для расчета. Проверьте правильность настройки типа контрольной панели");
                return null;
            }
            // Keeps documents dated on or before the current date, newest first, using
            // DataTable.Select's #date# literal syntax. Element 0 is the latest document and
            // element 1 the one before it.
            DataRow[] drCurrDateArray = ds.Tables[0].Select("[date]<=#" + (CustomDateTime.ConvertToYMDP(UserSqlDates.Instance.Current, CustomDateTime.DF.YMD)) + "#", "DATE DESC");
            if (drCurrDateArray.Length == 0) {
                Logger.Error("Список документов пуст");
                return null;
            }
            DataRow row0 = GetDocument((int) drCurrDateArray[0]["link"]);
            // With a single matching document both rows are the same, so every Sign below comes
            // out 0.
            DataRow row1 = (drCurrDateArray.Length > 1) ? GetDocument((int) drCurrDateArray[1]["link"]) : row0;

            DataTable dt = new DataTable();
            // Столбцы таблицы
            dt.Columns.Add("date");
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            dt.Columns.Add("Part");
            dt.Columns.Add("Row");
            dt.Columns.Add("ShortName");
            dt.Columns.Add("Itemization", typeof(bool));
            dt.Columns.Add("Value");
            dt.Columns.Add("Sign", typeof(int));
            dt.Columns.Add("baccount");
            dt.Columns.Add("bcorr");
            // Составление таблицы на основе информации в документе
            foreach (DataRow r in ControlPanelRowsManager.GetTable().Rows) { // Составление таблицы на основе справочника
                // Only dictionary rows whose CP equals the panel type become indicators, and each
                // row's Code names the document column that holds its value.
                if (Convert.ToInt32(r["CP"]) != Base.Vars.ControlPanelType) continue;
                DataRow nRow = dt.NewRow();
                nRow["date"] = row0["date"]; //документ.[ДАТА]
                nRow["Code"] = (string) r["Code"];
                nRow["Name"] = (string) r["Name"];//наименование строки
                nRow["Part"] = (string) r["Part"];//раздел
                nRow["Row"] = (string) r["Row"];//строка
                nRow["ShortName"] = string.IsNullOrEmpty((string) r["ShortName"]) ? (string) r["Name"] : (string) r["ShortName"];
                nRow["Itemization"] = ((string) r["Itemization"]) == "1";
                nRow["Value"] = row0[(string) nRow["Code"]];
                // Sign gives the direction of change against the previous document. For example,
                // 120 now against 100 before gives 1, 80 gives -1, and equal values give 0.
                nRow["Sign"] = Math.Sign(Convert.ToDecimal(row0[(string) r["Code"]]) - Convert.ToDecimal(row1[(string) r["Code"]]));
                nRow["baccount"] = row0["baccount"];
                nRow["bcorr"] = row0["bcorr"];
                dt.Rows.Add(nRow);
            }
            Base.RequestTrash["GetControlPanelTable"] = dt;
            return dt;
        }

        /// <summary>
        /// Returns the breakdown link for the row whose Code equals strType, keeping the first 10
        /// characters of its date text. It returns an empty string when the table could not be
        /// built or no code matches.
        /// </summary>
        public static string getSumItemizationLink(string strType) {
            DataTable dt = GetControlPanelTable();
            if (dt != null) {
                foreach (DataRow dr in dt.Rows) {
                    if (dr["Code"].ToString().CompareTo(strType) == 0) {
                        return string.Format("SumItemization.aspx?date={0}&baccount={1}&bcorr={2}&part={3}&row={4}&cmp={5}",
                            dr["date"].ToString().Substring(0, 10),
                            dr["baccount"], dr["bcorr"], dr["Part"], dr["Row"], dr["Value"]);
                    }
                }
            }
            return "";
        }
    }
}
