/*
 * Builds the list of account-state reports offered to the user and keeps the finished table in
 * session storage under dtAccStateList, so later calls in the same session skip the database.
 */
using System.Data;

namespace Allabex.Web.MCUB
{
    public class AccStateListData
    {
        #region Получение данных списка отчетов
        /// <summary>
        /// Получить список отчетов
        /// </summary>
        public static DataTable GetList()
        {
            // Если есть значение в кэше, то вернуть его.
            if (Base.SessionTrash["dtAccStateList"] is DataTable)
                return Base.SessionTrash["dtAccStateList"] as DataTable;

            // Output columns are link, text, url and image, and each row below is filled by
            // position in this order.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]
				{
					new DataColumn("link"),
					new DataColumn("text"),
					new DataColumn("url"),
					new DataColumn("image"),
				});

            string strSQL = string.Format("exec dbo.LIST @cObjCode='DOCUMENTS_ACCSTATE',@RID=null"
                           );


            DataSet ds = SqlCommon.ExecuteDataSet(strSQL);
            // An empty result returns the empty table without caching it, so the next call queries
            // again.
            if (ds == null || ds.Tables.Count == 0)
                return dt;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The text value comes from the source column name. For link 42 the url is
                // pda.AccState.aspx?varn=42 for a PDA user and AccState.aspx?varn=42 otherwise.
                dt.Rows.Add(new object[] {
					dr["link"],
					dr["name"],
					string.Format("{0}AccState.aspx?varn={1}", (Base.Vars.User.IsPDA ? "pda." : ""), dr["link"]),
                    "acc_state.png"
				});
            }

            // Добавление в кэш
            Base.SessionTrash["dtAccStateList"] = dt;
            return dt;
        }
        #endregion

    }
}
