// 替身：web平台、CRM、VIP 接口的数据访问（替身自己的 MariaDB 库 webplatform）
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Globalization;

namespace WebPlatform
{
    /// <summary>
    /// MariaDB 10.10 起 SHOW COLLATION 含 id 为空的行，字符集名为 utf8mb3，MySql.Data 6.9 都读不了；
    /// 连接串以 commandinterceptors 指定本类，换成只含有 id 的行、utf8mb3 记作 utf8 的同列查询
    /// </summary>
    public class CollationInterceptor : BaseCommandInterceptor
    {
        public override bool ExecuteReader(string sql, CommandBehavior behavior, ref MySqlDataReader returnValue)
        {
            if (sql != "SHOW COLLATION") return false;
            returnValue = new MySqlCommand("select ID as id, replace(CHARACTER_SET_NAME, 'utf8mb3', 'utf8') as charset from information_schema.COLLATIONS where ID is not null", ActiveConnection).ExecuteReader(behavior);
            return true;
        }
    }

    public static class Db
    {
        static string connectionString;
        public static string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value + ";commandinterceptors=" + typeof(CollationInterceptor).AssemblyQualifiedName; }
        }

        static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// 查询，每行转成一个 JSON 对象（值一律为字符串，列顺序与 select 相同）；参数写作 @p0 @p1 ...
        /// </summary>
        public static JArray Query(string sql, params object[] args)
        {
            JArray rows = new JArray();
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                using (MySqlDataReader rd = Command(conn, sql, args).ExecuteReader())
                {
                    while (rd.Read())
                    {
                        JObject row = new JObject();
                        for (int i = 0; i < rd.FieldCount; i++)
                            row[rd.GetName(i)] = Text(rd.GetValue(i));
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        public static JObject Row(string sql, params object[] args)
        {
            JArray rows = Query(sql, args);
            return rows.Count > 0 ? (JObject)rows[0] : null;
        }

        public static int Exec(string sql, params object[] args)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                return Command(conn, sql, args).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 插入并返回自增 id
        /// </summary>
        public static long Insert(string sql, params object[] args)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                MySqlCommand cmd = Command(conn, sql, args);
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        static string Text(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
            if (v is IFormattable) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            return v.ToString();
        }
    }
}
