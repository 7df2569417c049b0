/*
 * Static helpers that build T-SQL batches as text and run them through SqlCommon.ExecuteDataSet,
 * mostly against a server and database the caller chooses. The signing flow uses three of them.
 * GetTextToSigning fetches the text to sign for one or more links. SetSignature passes the
 * signatures to web_sign_DocsSign through a temp table and returns its HTML. GetSignStatus reports
 * the check results for a link. Object codes and signatures have their quotes doubled before they
 * go inside string literals, link numbers go in as integers, and no state is kept between calls.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;

namespace Allabex.Web.MCUB
{
    public class DocData
    {
        /// <summary>
        /// The connection string is built by text replacement: every occurrence of the current
        /// user's server name is swapped for Server, then every occurrence of the database name for
        /// Database. One transaction then registers ObjLink in sys_link under a fresh RID and runs
        /// SIGNGETTEXT with that RID, so the procedure can find which links to read. The result is
        /// the "text" column of the first row, or an empty string when no table or no row comes
        /// back.
        /// </summary>
        public static String GetTextToSigning(String Server, String Database, String ObjCode, int ObjLink)
        {
            // заменяем в строке подключении сервер на "нужный"
            string connectionString = Base.Vars.ConnectionString.Replace(
                                        Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);

            // запрос
            string sql = 
                string.Format(
                @"begin tran
                    declare @RID uniqueidentifier
                    set @RID=newid()
                    insert dbo.sys_link (rid,link) values(@RID,{0})
                    exec dbo.SIGNGETTEXT @ObjCode ='{1}', @RID = @RID, @Mode = 'SIGN'
                  commit", ObjLink, ObjCode.Replace("'", "''"));

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            // проверяем наличие наборов данных и кол-во строк
            if (ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
                return ds.Tables[0].Rows[0]["text"].ToString();
            else
                return "";
        }

        /// <summary>
        /// Multi-link form. Each entry goes through Convert.ToInt32, so a non-numeric entry throws
        /// before any SQL runs. Every insert shares one RID, so SIGNGETTEXT sees all the links as
        /// one set. Returns the whole first table, one row per text, or null when nothing comes
        /// back.
        /// </summary>
        internal static DataTable GetTextToSigning(string Server, string Database, string docCode, string[] links)
        {
            // заменяем в строке подключении сервер на "нужный"
            string connectionString = Base.Vars.ConnectionString.Replace(
                                        Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);

            // Example: links {"12","15"} produce two newline-terminated lines, "insert
            // dbo.sys_link (rid,link) values(@RID,12)" and the same with 15; an empty array
            // produces no insert at all.
            string rows = "";
            for (int i = 0; i < links.Length; ++i)
                rows += string.Format("insert dbo.sys_link (rid,link) values(@RID,{0})\n", Convert.ToInt32(links[i]));

            // запрос
            string sql =
                string.Format(
                @"begin tran
                    declare @RID uniqueidentifier
                    set @RID=newid()
                    {0}
                    exec dbo.SIGNGETTEXT @ObjCode ='{1}', @RID = @RID, @Mode = 'SIGN'
                  commit", rows, docCode.Replace("'", "''"));

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            // проверяем наличие наборов данных и кол-во строк
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// Stores the single link and its signature in the temp table #abc and passes the table's
        /// name to web_sign_DocsSign, which reads it from there; the table is dropped before
        /// commit.
        /// </summary>
        public static String SetSignature(String Server, String Database, String ObjCode, int ObjLink, String Sign)
        {
            // заменяем в строке подключении сервер на "нужный"
            string connectionString = Base.Vars.ConnectionString.Replace(
                                        Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);

            string sql = 
                string.Format(
                @"begin tran
                    create table #abc (link int, [signature] text)
                    insert #abc (link,[signature]) select {0}, '{2}'
                    exec web_sign_DocsSign @cDocCode='{1}', @cTableLinks='#abc', @xmlLinks=null
                    drop table #abc
                commit", ObjLink, ObjCode.Replace("'", "''"), Sign.Replace("'", "''"));

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            // There is no check on the result's shape here, so a result with no table or no row
            // throws instead of returning an empty string.
            return ds.Tables[0].Rows[0]["htmlcode"].ToString();
        }

        /// <summary>
        /// Array form. signs[i] is stored against links[i], so signs needs at least as many entries
        /// as links. All the inserts run in array order before the procedure is called.
        /// </summary>
        public static String SetSignature(String Server, String Database, String ObjCode, string[] links, string[] signs)
        {
            // заменяем в строке подключении сервер на "нужный"
            string connectionString = Base.Vars.ConnectionString.Replace(
                                        Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);

            // Example: links {"7"} with signs {"ab'c"} give "insert #abc (link,[signature]) select
            // 7, 'ab''c'".
            string rows = "";
            for (int i = 0; i < links.Length; ++i)
                rows += "insert #abc (link,[signature]) select "
                    + Convert.ToInt32(links[i]) + ", '"
                    + signs[i].Replace("'", "''") + "'";

            string sql =
                string.Format(
                @"begin tran
                    create table #abc (link int, [signature] text)" + rows +
                    @"exec web_sign_DocsSign @cDocCode='{0}', @cTableLinks='#abc', @xmlLinks=null
                    drop table #abc
                commit", ObjCode.Replace("'", "''"));

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            return ds.Tables[0].Rows[0]["htmlcode"].ToString();
        }

        /// <summary>
        /// Puts the link in #ttt and lets Signature_Info write its findings into #ttt_DocInfo,
        /// whose column list here has to match what the procedure inserts. The batch selects the
        /// result and ends with rollback, so changes made inside the transaction are undone.
        /// Returns the first table, or null when it is missing or empty.
        /// </summary>
        public static DataTable GetSignStatus(String Server, String Database, String ObjCode, int ObjLink)
        {
            // заменяем в строке подключении сервер на "нужный"
            string connectionString = Base.Vars.ConnectionString.Replace(
                                        Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);

            // запрос
            string sql = 
                string.Format(
                @"begin tran
                    create table #ttt_DocInfo (id int, doc_link int, level tinyint, date datetime, users int, CertServerVersion varchar(50), XPKSwVersion varchar(50), CheckSignature varchar(4), CheckSignatureStatus varchar(500), FindCertificate varchar(4), FindCertificateStatus varchar(500), CheckChain varchar(4), CheckChainStatus varchar(500), CadesCheck varchar(4), CadesCheckStatus varchar(500), Subject varchar(500), SubjectName varchar(500), [Check] varchar(4), REASON varchar(2000), OrganizationName varchar(128))
                    create table #ttt (link int)
                    insert #ttt (link) select {0}
                    exec Signature_Info @cObjCode = '{1}', @cTable = '#ttt', @cInto = '#ttt_DocInfo' 
                    select * from #ttt_DocInfo
                    drop table #ttt_DocInfo
                    drop table #ttt
                  rollback", ObjLink, ObjCode.Replace("'", "''"));

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            // проверяем наличие наборов данных и кол-во строк
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }

        /// <summary>
        /// Returns both result sets as they arrive: first the object's name from s_objects for the
        /// code, then what doc_select gives for the link. The quoted code fills placeholder {1} in
        /// both statements, and the closing rollback undoes any change made in the batch.
        /// </summary>
        public static DataSet GetDocInfo(String Server, String Database, String ObjCode, int ObjLink)
        {
            // заменяем в строке подключении сервер на "нужный"
            string connectionString = Base.Vars.ConnectionString.Replace(
                                        Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);

            // запрос
            string sql =
                string.Format(
                @"begin tran
                    select [name] from s_objects where code='{1}'
                    exec doc_select @cObjCode='{1}', @nLink={0}
                rollback", ObjLink, ObjCode.Replace("'", "''"));

            // вычисляем запрос
            return SqlCommon.ExecuteDataSet(connectionString, sql);
        }
 
        /// <summary>
        /// Returns the gate rows with this link without checking the result, so the table may be
        /// empty.
        /// </summary>
        public static DataSet GetItemFromGate(String Server, String Database, int ObjLink)
        {
            // заменяем в строке подключении сервер на "нужный"
            string connectionString = Base.Vars.ConnectionString.Replace(
                                        Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);

            // запрос
            string sql = string.Format("select * from gate where link={0}", ObjLink);

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            return ds;
        }

        /// <summary>
        /// Unlike the methods above, this keeps the default connection string unless both Server
        /// and Database are non-empty. The first result set is one row of storage settings with a
        /// constant empty doc_none column; the second is the list SET_GET_PRIMARY_IMAGE returns for
        /// the link.
        /// </summary>
        public static DataSet GetPrimaryImage(String Server, String Database, int ObjLink)
        {
            string connectionString = Base.Vars.ConnectionString;
            if (!string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(Database))
            {
                // заменяем в строке подключении сервер на "нужный"
                connectionString = connectionString.Replace(
                    Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);
            }

            // SQL запрос
            string sql =
                string.Format(@"
                    select	dbo.get_val_int('NASTR_PRIMARY_DOC_STORAGE','CASE_VALUE',0) as doc_storage,
                            '' as doc_none,
		                    dbo.get_val('NASTR_PRIMARY_DOC_URL','CHAR_VALUE',0) as doc_url,
		                    dbo.get_val('NASTR_PRIMARY_DOC_SQL','CHAR_VALUE',0) as doc_sql,
		                    dbo.get_val('NASTR_PRIMARY_DOC_FILE','CHAR_VALUE',0) as doc_file

                    exec SET_GET_PRIMARY_IMAGE @cMode = 'list', @linkdoc={0}", ObjLink);

            // вычисляем запрос
            return SqlCommon.ExecuteDataSet(connectionString, sql);
        }

        /// <summary>
        /// Finds the code of the s_objects entry that the rem1 row with this link points to. The
        /// code is returned only when exactly one table with exactly one row comes back, so several
        /// matches or none give null, and a value that is not a string also gives null through the
        /// as cast.
        /// </summary>
        public static string GetDocCodeByLink(String Server, String Database, int ObjLink)
        {
            string connectionString = Base.Vars.ConnectionString;
            if (!string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(Database))
            {
                // заменяем в строке подключении сервер на "нужный"
                connectionString = connectionString.Replace(
                    Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);
            }

            // SQL запрос
            string sql =
                string.Format(@"select so.code from s_objects so, rem1 r1 where so.link=r1.object and r1.link={0}", ObjLink);

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            // проверяем набор данных
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                return ds.Tables[0].Rows[0][0] as string;
            else
                return null;
        }

        /// <summary>
        /// возвращает срок годности закрытых ключей эл. подписей. Если его у пользователя нет, то возвращается дефолтный срок в 366 дней.
        /// </summary>
        public static int GetPrivateKeyValidity(String Server, String Database)
        {
            // isnull already supplies '366' inside SQL when the setting is null, so the C#
            // fallback below applies only when the result has another shape. A setting that is not
            // a number makes Convert.ToInt32 throw.
            string connectionString = Base.Vars.ConnectionString;
            if (!string.IsNullOrEmpty(Server) && !string.IsNullOrEmpty(Database))
            {
                // заменяем в строке подключении сервер на "нужный"
                connectionString = connectionString.Replace(
                    Base.Vars.User.SqlServer, Server).Replace(Base.Vars.User.DataBase, Database);
            }

            // SQL запрос
            string sql = "select isnull(dbo.get_val('NASTR_EDS_PRIVATE_KEY_VALIDITY','INT_VALUE',0),'366')";

            // вычисляем запрос
            DataSet ds = SqlCommon.ExecuteDataSet(connectionString, sql);

            // проверяем набор данных
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            else
                return 366;
        }

        /// <summary>
        /// Strips the fixed HTML head and body wrapper strings so the remaining markup can sit
        /// inside another page. It also renames "BODY {" to "_BODY {", so a style rule in the text
        /// no longer matches the host page's body. Replace is case-sensitive, so only these exact
        /// uppercase forms change, and a null argument throws.
        /// </summary>
        public static string CleanSignatureText(string sign_result)
        {
            sign_result = sign_result.Replace("<HTML><HEAD><META HTTP-EQUIV=CONTENT-TYPE CONTENT=\"TEXT/HTML; CHARSET=WINDOWS-1251\">", "");
            sign_result = sign_result.Replace("</HEAD><BODY>", "");
            sign_result = sign_result.Replace("</BODY></HTML>", "");
            sign_result = sign_result.Replace("BODY {", "_BODY {");
            return sign_result;
        }
    }
}
