using System;
using System.Data;
using System.Data.Common;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Данные для генератора отчетов: настройки отчета (rep_nastr), имя шаблона, данные документа
    /// для печатной формы. Запросы идут через переданное соединение.
    /// </summary>
    public class NewLib
    {
        /// <summary>
        /// Настройки отчета или документа code (NAME, VALUE, NOTE): единицы и размеры страницы,
        /// шаблон (TEMPLATE). Вызывающий добавляет в таблицу свои строки (REPORT_NAME).
        /// </summary>
        public static DataTable getRepNastr(string code, DbConnection connection)
        {
            DataSet ds = Execute(connection, "SELECT name, value, note FROM dbo.rep_nastr WHERE code = @code ORDER BY name",
                "code", code);
            DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add("name");
                dt.Columns.Add("value");
                dt.Columns.Add("note");
            }
            return dt;
        }

        public static DataTable getRepNastr(int link, DbConnection connection)
        {
            return getRepNastr(link.ToString(), connection);
        }

        /// <summary>
        /// Имя шаблона: настройка TEMPLATE, иначе код с вариантом (кроме "0") и разделом печати:
        /// "код[_вариант][_раздел].xls"
        /// </summary>
        public static string CalcTemplName(string code, string variant, string section, DataTable repNastr, DbConnection connection)
        {
            foreach (DataRow row in repNastr.Rows)
            {
                if (string.Equals(Convert.ToString(row[0]).Trim(), "TEMPLATE", StringComparison.OrdinalIgnoreCase)
                    && !string.IsNullOrEmpty(Convert.ToString(row[1]).Trim()))
                    return Convert.ToString(row[1]).Trim();
            }
            string name = code;
            if (!string.IsNullOrEmpty(variant) && variant != "0")
                name += "_" + variant;
            if (!string.IsNullOrEmpty(section))
                name += "_" + section;
            return name + ".xls";
        }

        /// <summary>
        /// Данные документа link вида docCode для печатной формы (doc_select); вариант и раздел
        /// печати этой базе не нужны
        /// </summary>
        public static DataSet getDocData(string docCode, string link, string variant, string section, DbConnection connection)
        {
            return Execute(connection, "EXEC dbo.doc_select @cObjCode = @code, @nLink = @link", "code", docCode, "link", Convert.ToInt32(link));
        }

        private static DataSet Execute(DbConnection connection, string sql, params object[] parameters)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    DbParameter p = command.CreateParameter();
                    p.ParameterName = (string)parameters[i];
                    p.DbType = parameters[i + 1] is int ? DbType.Int32 : DbType.String;
                    p.Value = parameters[i + 1] ?? DBNull.Value;
                    command.Parameters.Add(p);
                }
                DataSet ds = new DataSet();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // Load moves the reader to the next result set, closing it after the last
                    while (!reader.IsClosed)
                    {
                        DataTable table = new DataTable();
                        table.Load(reader);
                        ds.Tables.Add(table);
                    }
                }
                return ds;
            }
        }
    }
}
