/*
 * Fetches the documents shown in a diagram between two dates, using the same two query forms as
 * ControlPanelData.GetDocumentList. It also reads single values from a document through the cached
 * document lookup in ControlPanelData.
 */
using System;
using System.Data;

namespace Allabex.Web.MCUB {
    public class DiagramData {
        //Получение общих данных с выюраными счетами и типом диагр./таблица
        public static DataSet GetData(DateTime DateBegin, DateTime DateEnd) {
            string Query;
            // Both dates are turned into short-date text and reparsed as CustomDateTime.DF.DMYP
            // into the form the query expects. The type 0 query filters by MainAcc, and type 1
            // takes every DOCUMENTS_0531775 row in the range.
            if (Base.Vars.ControlPanelType == 0) {
                //Выбор организации
                Query = string.Format(@"Declare @cWhere varchar(200)
              Declare @dDateBegin datetime
              Declare @dDateEnd datetime
              set @dDateBegin = convert(datetime,'{0}')
              set @dDateEnd = convert(datetime,'{1}')
              select @cWhere = ' ((exists (select * from dbo.s_account bbb where bbb.link=r1.baccount and bbb.account=''{2}'')) OR ''{2}''='''') AND R1.DATE between ''' + convert(varchar, @dDateBegin, 112) + ''' AND ''' + convert(varchar, @dDateEnd, 112) + ''''
              exec D0512884_SELECT @cWhere_Add = @cWhere",
                       CustomDateTime.ConvertToYMD(DateBegin.ToShortDateString(), CustomDateTime.DF.DMYP),
                       CustomDateTime.ConvertToYMD(DateEnd.ToShortDateString(), CustomDateTime.DF.DMYP),
                       Base.Vars.MainAcc.Replace("'", ""));
            } else {
                Query = string.Format(@"declare @RID uniqueidentifier, @DOCUMENTS_0531775 int
            set @DOCUMENTS_0531775 = dbo.obj_id('DOCUMENTS_0531775')
            set @RID=newid()
            insert dbo.sys_link(RID,link)

            select @RID,link
            from dbo.rem1 where object = @DOCUMENTS_0531775 and date between '{0}' AND '{1}'

            exec dbo.list @cObjCode = 'DOCUMENTS_0531775', @RID = @RID

            exec sys_link_delete @RID=@RID",
                        CustomDateTime.ConvertToYMD(DateBegin.ToShortDateString(), CustomDateTime.DF.DMYP),
                        CustomDateTime.ConvertToYMD(DateEnd.ToShortDateString(), CustomDateTime.DF.DMYP));
            }
            return SqlCommon.ExecuteDataSet(Query);
        }

        /// <summary>
        /// Reads the column named by Type from the document's first row. A document with no table
        /// or no row throws here rather than returning null.
        /// </summary>
        public static object GetDocValue(int Link, string Type) {
            DataSet ds = ControlPanelData.GetDocumentData(Link);
            return ds.Tables[0].Rows[0][Type];
        }
    }
}
