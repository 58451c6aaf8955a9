/*
 * Thin wrappers that forward raw SQL to DbHelperMySQL. ExeSqlDal works against the ERP database
 * through one shared static instance, and ExeSqlDalLog works against the log database and is
 * created by callers with new.
 */
using System.Collections.Generic;
using System.Data;
using FenviRio.DBUtility;

namespace FenviRio.MySqlDal
{
    /// <summary>
    /// 在影楼(ERP)库执行 SQL
    /// </summary>
    public class ExeSqlDal
    {
        private static readonly ExeSqlDal instance = new ExeSqlDal();

        public static ExeSqlDal Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 查询,多个结果集放入同一个 DataSet
        /// </summary>
        public DataSet GetList(string sql)
        {
            // A failure arrives as an exception from DbHelperMySQL.Query, not as an empty DataSet.
            return DbHelperMySQL.Query(sql);
        }

        /// <summary>
        /// 执行,返回影响的记录数;出错返回 -1
        /// </summary>
        public int ExecuteSql(string sql)
        {
            return DbHelperMySQL.ExecuteSql(sql);
        }

        /// <summary>
        /// 事务执行,返回影响的总记录数;出错回滚并返回 0
        /// </summary>
        public int ExecuteSqlTran(List<string> sqlList)
        {
            return DbHelperMySQL.ExecuteSqlTran(sqlList);
        }
    }

    /// <summary>
    /// 在日志库执行 SQL
    /// </summary>
    public class ExeSqlDalLog
    {
        public DataSet GetList(string sql)
        {
            return DbHelperMySQL.QueryLog(sql);
        }

        /// <summary>
        /// 事务执行,全部成功返回 true
        /// </summary>
        public bool ExecuteSqlTranLog(List<string> sqlList)
        {
            // Success means a positive total row count, so a committed batch that changes no rows
            // also yields false.
            return DbHelperMySQL.ExecuteSqlTranLog(sqlList) > 0;
        }
    }
}
