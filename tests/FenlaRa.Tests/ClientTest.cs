/*
 * Test helpers shared by the client tests. F reads any instance field of a form or control by
 * reflection, including private fields declared on base classes. BoxText flattens a message box's
 * string fields into one text. Day gives a yyyyMMdd date offset from today. Exec, Scalar and Count
 * run SQL through DbHelperMySQL, binding their trailing arguments by position.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;

namespace FenlaRa.Tests
{
    /// <summary>客户端测试类共用的反射与数据库小工具（@p0.. 依次取 args）</summary>
    public static class ClientTest
    {
        public static T F<T>(object o, string name)
        {
            // Searches from the runtime type up through each base type with DeclaredOnly, because
            // GetField on a derived type does not return private fields declared on its bases. If
            // no type in the chain has the field, it throws MissingFieldException.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>消息框的文字（它的各字符串字段以 | 连起）</summary>
        public static string BoxText(Form box)
        {
            // Joins every string field, including private ones, in the order reflection returns
            // them. A null field becomes an empty piece between the separators.
            return string.Join("|", box.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
        }

        public static string Day(int days) { return DateTime.Now.AddDays(days).ToString("yyyyMMdd"); }

        static MySqlParameter[] P(object[] args) { return args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray(); }

        public static void Exec(string sql, params object[] args) { DbHelperMySQL.ExecuteSql(sql, P(args)); }

        /// <summary>
        /// Reads the first cell of the first table. An empty result throws on Rows[0].
        /// </summary>
        public static string Scalar(string sql, params object[] args) { return DbHelperMySQL.Query(sql, P(args)).Tables[0].Rows[0][0].ToString(); }

        public static long Count(string sql, params object[] args) { return Convert.ToInt64(DbHelperMySQL.Query(sql, P(args)).Tables[0].Rows[0][0]); }
    }
}
