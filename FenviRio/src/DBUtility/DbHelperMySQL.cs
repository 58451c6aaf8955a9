/*
 * Builds MySQL connection strings from the server configuration and runs statements, queries and
 * transactions against three databases: the WeddingDB database, its log database and the SpDB
 * database. The public static wrappers on DbHelperMySQL and DbHelperMySQLSP only choose a
 * connection string and pass it to the internal Execute, Query and ExecuteTran helpers. Those
 * helpers open and dispose a new connection on every call. Each connection string registers
 * CollationInterceptor. A MySqlException is handled differently by each helper: Execute logs and
 * returns -1, Query logs and throws, and ExecuteTran rolls back, logs and returns 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DorvaTixCommon.Config;
using log4net;
using MySql.Data.MySqlClient;

namespace FenviRio.DBUtility
{
    /// <summary>
    /// 影楼(ERP)库与日志库的数据访问,连接设置取自 server_config.ini 的 WeddingDB
    /// </summary>
    public abstract class DbHelperMySQL
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(DbHelperMySQL));

        /// <summary>
        /// 由库配置拼出连接串;database 为空时用配置中的库名
        /// </summary>
        public static string BuildConnectionString(c_db_config db, string database)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = db.Server;
            // An empty port falls back to 3306. A port that is not numeric makes uint.Parse throw
            // a FormatException, so no connection string is built.
            builder.Port = uint.Parse(string.IsNullOrEmpty(db.Port) ? "3306" : db.Port);
            builder.UserID = db.UserID;
            builder.Password = db.Password;
            builder.Database = string.IsNullOrEmpty(database) ? db.DataBase : database;
            builder.CharacterSet = "utf8";
            // Zero dates such as 0000-00-00 are read as DateTime.MinValue instead of raising a
            // conversion error.
            builder.ConvertZeroDateTime = true;
            builder.SslMode = MySqlSslMode.None;
            // Connections do not join an ambient System.Transactions transaction, so only
            // ExecuteTran's explicit MySqlTransaction groups statements.
            builder.AutoEnlist = false;
            // The interceptor is added by appending the commandinterceptors option with the type's
            // assembly-qualified name.
            return builder.ConnectionString + ";commandinterceptors=" + typeof(CollationInterceptor).AssemblyQualifiedName;
        }

        public static string connectionString
        {
            // The string is rebuilt from Server.Instance on every access; nothing is cached here.
            get { return BuildConnectionString(Server.Instance.ServerConfig.WeddingDB, null); }
        }

        public static string connectionStringLog
        {
            // The server and credentials are the same as the main database; only the database name
            // differs. If LogDataBase is empty, BuildConnectionString falls back to the main
            // DataBase.
            get { return BuildConnectionString(Server.Instance.ServerConfig.WeddingDB, Server.Instance.ServerConfig.WeddingDB.LogDataBase); }
        }

        /// <summary>
        /// 执行SQL语句,返回影响的记录数;出错时记日志并返回 -1
        /// </summary>
        public static int ExecuteSql(string SQLString, params MySqlParameter[] cmdParms)
        {
            return Execute(connectionString, SQLString, cmdParms);
        }

        /// <summary>
        /// 在日志库执行SQL语句,返回影响的记录数;出错时返回 -1
        /// </summary>
        public static int ExecuteSqlLog(string SQLString)
        {
            return Execute(connectionStringLog, SQLString);
        }

        /// <summary>
        /// 执行查询,多个结果集依次放入同一个 DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params MySqlParameter[] cmdParms)
        {
            return Query(connectionString, SQLString, cmdParms);
        }

        /// <summary>
        /// 在日志库执行查询
        /// </summary>
        public static DataSet QueryLog(string SQLString)
        {
            return Query(connectionStringLog, SQLString);
        }

        /// <summary>
        /// 执行查询,返回第一行第一列;无结果时返回 null
        /// </summary>
        public static object GetSingle(string SQLString, params MySqlParameter[] cmdParms)
        {
            // This goes through Query, so a database error throws instead of returning null. A
            // DBNull first cell also gives null.
            DataSet ds = Query(SQLString, cmdParms);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
                return null;
            return ds.Tables[0].Rows[0][0];
        }

        /// <summary>
        /// 多条SQL在一个事务中执行,返回影响的总记录数;任一条出错则回滚并返回 0
        /// </summary>
        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            return ExecuteTran(connectionString, SQLStringList);
        }

        /// <summary>
        /// 多条带参数的SQL在一个事务中执行,cmdParmsList 依次为各条SQL的参数
        /// </summary>
        public static int ExecuteSqlTran(List<string> SQLStringList, List<MySqlParameter[]> cmdParmsList)
        {
            return ExecuteTran(connectionString, SQLStringList, cmdParmsList);
        }

        /// <summary>
        /// 在日志库以事务执行多条SQL
        /// </summary>
        public static int ExecuteSqlTranLog(List<string> SQLStringList)
        {
            return ExecuteTran(connectionStringLog, SQLStringList);
        }

        /// <summary>
        /// Called as Execute(conn, sql), the params array is empty rather than null, so AddRange
        /// simply adds nothing. Only a MySqlException, including a failed Open, becomes -1; any
        /// other exception propagates.
        /// </summary>
        internal static int Execute(string connString, string SQLString, params MySqlParameter[] cmdParms)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connString))
                using (MySqlCommand cmd = new MySqlCommand(SQLString, connection))
                {
                    if (cmdParms != null) cmd.Parameters.AddRange(cmdParms);
                    connection.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (MySqlException e)
            {
                logger.Error("ExecuteSql: " + e.Message + " SQL: " + SQLString);
                return -1;
            }
        }

        internal static DataSet Query(string connString, string SQLString, params MySqlParameter[] cmdParms)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(connString))
                using (MySqlCommand cmd = new MySqlCommand(SQLString, connection))
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
                {
                    if (cmdParms != null) cmd.Parameters.AddRange(cmdParms);
                    DataSet ds = new DataSet();
                    // Each result set becomes its own table, named ds, ds1, ds2 and so on.
                    adapter.Fill(ds, "ds");
                    return ds;
                }
            }
            catch (MySqlException e)
            {
                logger.Error("Query: " + e.Message + " SQL: " + SQLString);
                // The new exception keeps only the message, so callers cannot catch it as a
                // MySqlException.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// cmdParmsList is matched to statements by position. When it is given, it must have at
        /// least as many entries as SQLStringList; otherwise indexing throws, and that exception is
        /// not caught here.
        /// </summary>
        internal static int ExecuteTran(string connString, List<string> SQLStringList, List<MySqlParameter[]> cmdParmsList = null)
        {
            using (MySqlConnection connection = new MySqlConnection(connString))
            {
                MySqlTransaction tx = null;
                // Holds the statement in progress so the error log names the one that failed.
                string current = "";
                try
                {
                    connection.Open();
                    tx = connection.BeginTransaction();
                    int count = 0, index = -1;
                    foreach (string sql in SQLStringList)
                    {
                        index++;
                        current = sql;
                        // index is advanced before blank statements are skipped. For example, with
                        // statements "a", "" and "b", the statement "b" still takes the parameters
                        // at position 2.
                        if (string.IsNullOrWhiteSpace(sql)) continue;
                        using (MySqlCommand cmd = new MySqlCommand(sql, connection, tx))
                        {
                            if (cmdParmsList != null && cmdParmsList[index] != null) cmd.Parameters.AddRange(cmdParmsList[index]);
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    // An empty or all-blank list commits nothing and returns 0, the same value as
                    // a failure.
                    tx.Commit();
                    return count;
                }
                catch (MySqlException e)
                {
                    // tx stays null when Open fails, so there is nothing to roll back.
                    if (tx != null) tx.Rollback();
                    logger.Error("ExecuteSqlTran: " + e.Message + " SQL: " + current);
                    return 0;
                }
            }
        }
    }

    /// <summary>
    /// MariaDB 10.10 起 SHOW COLLATION 含 id 为空的行,字符集名写作 utf8mb3,MySql.Data 6.9 连接时都读不了:
    /// 换成只含有 id 的行、utf8mb3 记作 utf8 的同列查询
    /// </summary>
    public class CollationInterceptor : BaseCommandInterceptor
    {
        public override bool ExecuteReader(string sql, CommandBehavior behavior, ref MySqlDataReader returnValue)
        {
            // Only the exact text SHOW COLLATION is replaced. For any other command, returning
            // false lets the driver run it normally.
            if (sql != "SHOW COLLATION") return false;
            // The substitute query runs on the same connection with the caller's CommandBehavior.
            // It returns the columns id and charset.
            returnValue = new MySqlCommand("select ID as id, replace(CHARACTER_SET_NAME, 'utf8mb3', 'utf8') as charset from information_schema.COLLATIONS where ID is not null", ActiveConnection).ExecuteReader(behavior);
            return true;
        }
    }

    /// <summary>
    /// 相馆(选片)库的数据访问,连接设置取自 server_config.ini 的 SpDB
    /// </summary>
    public abstract class DbHelperMySQLSP
    {
        public static string connectionString
        {
            // The same builder is used as for WeddingDB, so the port default, character set and
            // interceptor settings apply here too.
            get { return DbHelperMySQL.BuildConnectionString(Server.Instance.ServerConfig.SpDB, null); }
        }

        /// <summary>
        /// Unlike DbHelperMySQL, these wrappers take no parameters. Any values must already be part
        /// of the SQL text.
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return DbHelperMySQL.Execute(connectionString, SQLString);
        }

        public static DataSet Query(string SQLString)
        {
            return DbHelperMySQL.Query(connectionString, SQLString);
        }

        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            return DbHelperMySQL.ExecuteTran(connectionString, SQLStringList);
        }
    }
}
