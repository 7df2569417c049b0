using System;
using System.Data;
using System.Data.Common;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// The site's only way to its databases: connections of the session's user (or of a given
    /// server and database) through the ADO.NET provider named in web.config's appSettings
    /// "dataProvider", and the batches run on them. Failures are logged and thrown on.
    /// </summary>
    public class SqlCommon
    {
        /// <summary>
        /// Провайдер данных из настроек
        /// </summary>
        private static DbProviderFactory Factory
        {
            get
            {
                string provider = Base.GetAppSetting("dataProvider");
                return DbProviderFactories.GetFactory(provider == "" ? "System.Data.SqlClient" : provider);
            }
        }

        #region Соединения
        /// <summary>
        /// Открытое соединение пользователя с основной базой
        /// </summary>
        public static DbConnection NewSqlConnection()
        {
            return Open(Base.Vars.ConnectionString);
        }

        /// <summary>
        /// Открытое соединение пользователя с базой connParam[1] на сервере connParam[0]
        /// </summary>
        public static DbConnection NewSqlConnection(string[] connParam)
        {
            return Open(Base.Vars.BuildConnectionString(connParam[0], connParam[1]));
        }

        private static DbConnection Open(string connectionString)
        {
            DbConnection connection = Factory.CreateConnection();
            connection.ConnectionString = connectionString;
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }
        #endregion

        #region Выборки
        public static DataSet ExecuteDataSet(string sql)
        {
            return ExecuteDataSet(Base.Vars.ConnectionString, sql);
        }

        public static DataSet ExecuteDataSet(string connectionString, string sql, params DbParameter[] parameters)
        {
            using (DbConnection connection = Open(connectionString))
            {
                return ExecuteDataSet(connection, sql, parameters);
            }
        }

        public static DataSet ExecuteDataSet(DbConnection connection, string sql, params DbParameter[] parameters)
        {
            try
            {
                using (DbCommand command = connection.CreateCommand())
                using (DbDataAdapter adapter = Factory.CreateDataAdapter())
                {
                    command.CommandText = sql;
                    command.Parameters.AddRange(parameters);
                    adapter.SelectCommand = command;
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    return ds;
                }
            }
            catch (Exception e)
            {
                Logger.Error("Ошибка выполнения запроса: " + sql, e);
                throw;
            }
        }

        /// <summary>
        /// Первая таблица результата, null если таблиц нет
        /// </summary>
        public static DataTable ExecuteDataTable(string sql)
        {
            return FirstTable(ExecuteDataSet(sql));
        }

        public static DataTable ExecuteDataTable(string connectionString, string sql, params DbParameter[] parameters)
        {
            return FirstTable(ExecuteDataSet(connectionString, sql, parameters));
        }

        private static DataTable FirstTable(DataSet ds)
        {
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
        #endregion

        #region Скалярные значения
        /// <summary>
        /// Первое значение результата как строка, null если значения нет
        /// </summary>
        public static string ExecuteScalar(string sql)
        {
            return ExecuteScalar(Base.Vars.ConnectionString, sql);
        }

        public static string ExecuteScalar(string connectionString, string sql, params DbParameter[] parameters)
        {
            using (DbConnection connection = Open(connectionString))
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                try
                {
                    object value = command.ExecuteScalar();
                    return value == null || value is DBNull ? null : Convert.ToString(value);
                }
                catch (Exception e)
                {
                    Logger.Error("Ошибка выполнения запроса: " + sql, e);
                    throw;
                }
            }
        }

        public static string GetScalar(string sql)
        {
            return ExecuteScalar(Base.Vars.ConnectionString, sql);
        }

        public static string GetScalar(string sql, string connectionString)
        {
            return ExecuteScalar(connectionString, sql);
        }
        #endregion

        #region Изменения
        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(Base.Vars.ConnectionString, sql);
        }

        public static int ExecuteNonQuery(string connectionString, string sql)
        {
            using (DbConnection connection = Open(connectionString))
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    Logger.Error("Ошибка выполнения запроса: " + sql, e);
                    throw;
                }
            }
        }
        #endregion

        #region Свойства объектов
        /// <summary>
        /// Значение свойства объекта для текущего пользователя (его собственное, иначе общее),
        /// пустая строка если его нет
        /// </summary>
        public static string GetUserObjectPropertyValue(string objCode, string propCode)
        {
            return ExecuteScalar(Base.Vars.ConnectionString, "SELECT dbo.get_val(@obj, @prop, 1)",
                Parameter("obj", objCode), Parameter("prop", propCode)) ?? "";
        }

        /// <summary>
        /// Сохраняет значение свойства объекта для текущего пользователя
        /// </summary>
        public static void SetObjectPropertyValue(string objCode, string propCode, string value)
        {
            ExecuteScalar(Base.Vars.ConnectionString, "EXEC dbo.set_val @obj = @obj, @prop = @prop, @value = @value",
                Parameter("obj", objCode), Parameter("prop", propCode), Parameter("value", value));
        }

        private static DbParameter Parameter(string name, string value)
        {
            DbParameter p = Factory.CreateParameter();
            p.ParameterName = name;
            p.DbType = DbType.String;
            p.Value = (object)value ?? DBNull.Value;
            return p;
        }

        /// <summary>
        /// Целочисленный параметр запроса
        /// </summary>
        public static DbParameter Parameter(string name, int value)
        {
            DbParameter p = Factory.CreateParameter();
            p.ParameterName = name;
            p.DbType = DbType.Int32;
            p.Value = value;
            return p;
        }
        #endregion
    }
}
