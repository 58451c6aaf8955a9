/*
 * Runs two background jobs for the photo-selection side of the server. One thread pushes the
 * current time to clients through SpImpl every second until stopped. The other runs, once, a chain
 * of schema and data upgrades against the selection database. StartService starts both threads,
 * and StopService clears the shared m_ThreadActive flag before aborting them. The upgrade steps go
 * through the helpers alertColumn, addInfo and AddColumn, each of which acts only when the
 * DbVersion stored in the server config sorts below the version string it is given; after the last
 * step the stored version is raised and the config is saved.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using FenviRio.ContractImpl;
using DorvaTixCommon.Util;
using DorvaTixCommon.Contract;
using System.Data;

namespace FenviRio.Service
{
    /// <summary>
    /// Singleton that notifies photo-selection clients every second and upgrades the selection
    /// database schema once at startup.
    /// </summary>
    public class SpClientService : AbstractServerService
    {

        #region public member
        public log4net.ILog erpLogger = log4net.LogManager.GetLogger("SpClientService");
        #endregion

        #region private member
        /// <summary>
        /// 线程开关
        /// </summary>
        bool m_ThreadActive = false;
        /// <summary>
        /// 预警信息处理线程
        /// </summary>
        Thread Alert_Thread;
        /// <summary>
        /// Runs AlertDb once; unlike Alert_Thread, it ends by itself after the last upgrade step
        /// returns.
        /// </summary>
        Thread AlertDb_Thread;
        #endregion

        #region Constructor
        /// <summary>
        /// Private, so the static instance field is the only object of this class; the base
        /// receives the service name.
        /// </summary>
        private SpClientService()
            : base("SpClientService")
        {

        }
        #endregion
        #region public method
        // ===================================================================
        // 获取单实例
        // ===================================================================
        public static SpClientService Instance
        {
            // Returns the object built by the static readonly field initializer, so every caller
            // shares the same threads and flag.
            get { return instance; }
        }
        public override void StartService()
        {
            try
            {
                //设置线程开关为活动状态
                m_ThreadActive = true;
                //生成并启动线程
                Alert_Thread = new Thread(TallYou);
                Alert_Thread.Start();
                // Started right after the notify loop and run in parallel with it, so clients can
                // be notified while the schema is still being changed.
                AlertDb_Thread = new Thread(AlertDb);
                AlertDb_Thread.Start();
            }
            catch (Exception exp)
            {
                Logger.Error(string.Format("Exception :{0} {1}", exp.Message, exp.StackTrace));
            }
            // Runs whether or not the threads started; an exception while creating them is only
            // logged above.
            base.StartService();
        }

        /// <summary>
        /// Sends a notification carrying the current time every second until the service stops.
        /// Errors are logged and the loop continues.
        /// </summary>
        private void TallYou()
        {
            while (m_ThreadActive)
            {
                try
                {
                    // Called from this worker thread, so it runs alongside the upgrade thread's
                    // runsql2 calls on the same SpImpl.Instance.
                    SpImpl.Instance.NotifyNewAlertLog(DateTime.Now);
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("TallYou   Error" + ex.Message + ex.StackTrace);
                }
                // The flag is read only at the top of the loop, so clearing it takes effect after
                // at most this one-second sleep, unless Abort ends the thread first.
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Runs once per start, not in a loop. Each step applies only its version-gated changes
        /// when the stored DbVersion sorts below that step's version. The stored version is set to
        /// the last step's version even if individual changes failed.
        /// </summary>
        private void AlertDb()
        {
            try
            {
                string jb = "0.0.0.4";
                update0003(jb);
                jb = "0.0.0.5";
                update0004(jb);
                jb = "0.0.0.6";
                update0006(jb);
                jb = "0.0.0.7";
                update0007(jb);
                jb = "0.0.0.8";
                update0008(jb);
                // Written to the config only after every step has run. A failure to save means all
                // steps are tried again on the next start.
                Server.Instance.ServerConfig.SpDB.DbVersion = jb;
                // SaveConfig's result only chooses which message is logged; the in-memory
                // DbVersion has already been changed either way.
                if (Server.Instance.SaveConfig())
                {
                    Logger.Info("AlertDb  成功！");
                }
                else 
                {
                    Logger.Info("AlertDb  失败！");
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat("AlertDb   Error" + ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Changes a column's type. Returns false, without touching the table, when the stored
        /// version is not below ver.
        /// </summary>
        private bool alertColumn(string tablename, string columnname, string columntype, string ver)
        {
             bool blres = false;
            if (string.Compare(Server.Instance.ServerConfig.SpDB.DbVersion, ver) == -1)
            {
                try
                {
                    // For example, alertColumn("x_phopo", "remark", "VARCHAR(500)", ver) sends
                    // ALTER TABLE x_phopo MODIFY COLUMN remark VARCHAR(500), and the return value
                    // is runsql2's result.
                    blres = SpImpl.Instance.runsql2("ALTER TABLE " + tablename + " MODIFY COLUMN " + columnname + " " + columntype);
                }
                catch (Exception ex)
                {
                    Logger.Info("升级失败：" + ver + " 错误信息：" + ex.Message.ToString());
                    // A thrown error is logged with the version and reported as false; the update
                    // steps do not stop on it.
                    blres = false;
                }
            }
            return blres;
        }
        ///<summary>
        /// 添加单条数据，以值是否存在为甄别
        /// </summary>
        /// <param name="tablename">表名</param>
        /// <param name="name">字段名</param>
        /// <param name="value">字段值</param>
        /// <param name="sql">sql</param>
        /// <param name="ver">当前升级的版本号</param>
        /// <returns>返回是否添加成功，true为成功</returns>
        private bool addInfo(string tablename,string name,string value,string sql, string ver)
        {
            bool blres = false;
            if (string.Compare(Server.Instance.ServerConfig.SpDB.DbVersion, ver) == -1)
            {
                try
                {
                    // The insert runs only when no row matches. For ("x_shortkeys", "keyname",
                    // "SpecialKey", ...) the lookup is select * from x_shortkeys where keyname =
                    // 'SpecialKey', so a rerun after a failed config save adds no second row.
                    if (SpImpl.Instance.exeXpSql2("select * from " + tablename + " where " + name + " = '" + value + "'").Tables[0].Rows.Count == 0)
                    {
                        blres = SpImpl.Instance.runsql2(sql);
                    }
                    else
                    {
                        // An existing row counts as success, so repeating a step leaves one row
                        // per key.
                        blres = true;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Info("升级失败：" + ver + " 错误信息：" + ex.Message.ToString());
                    blres = false;
                }
            }
            return blres;
        }
        /// <summary>
        /// 动态增加新字段
        /// </summary>
        /// <param name="tablename">目标表名称</param>
        /// <param name="columnname">字段名称</param>
        /// <param name="columntype">字段类型</param>
        /// <param name="defaultnum">字段默认值</param>
        /// <param name="ver">当前升级的版本号</param>
        /// <returns></returns>
        private bool AddColumn(string tablename, string columnname, string columntype, string defaultnum, string ver)
        {
            bool blres = false;
            if (string.Compare(Server.Instance.ServerConfig.SpDB.DbVersion, ver) == -1)
            {
                try
                {
                    //查询该字段存不存在
                    DataTable dtstd = SpImpl.Instance.exeXpSql2(" desc " + tablename + "  ").Tables[0];
                    // An empty describe result skips the add, yet still reaches the success flag
                    // below.
                    if (dtstd.Rows.Count > 0)
                    {
                        if (!dtstd.Columns.Contains(columnname))
                        {
                            // The text NULL marks a null default; any other value, even an empty
                            // string, is quoted. For example, ("x_systeminit", "zipsize", "int",
                            // "2400") gives ALTER TABLE x_systeminit ADD COLUMN zipsize int
                            // DEFAULT '2400', and service_tel with "" gives DEFAULT ''.
                            if (defaultnum == "NULL")
                            {
                                SpImpl.Instance.runsql2("ALTER TABLE " + tablename + " ADD COLUMN " + columnname + " " + columntype + " DEFAULT NULL ");
                            }
                            else
                            {
                                SpImpl.Instance.runsql2("ALTER TABLE " + tablename + " ADD COLUMN " + columnname + " " + columntype + " DEFAULT '" + defaultnum + "'");
                            }
                        }

                    }
                    // runsql2's result is not read, so true means only that no exception was
                    // thrown on the way here.
                    blres = true;
                }
                catch (Exception ex)
                {
                    Logger.Info("升级失败：" + ver + " 错误信息：" + ex.Message.ToString());
                    blres = false;
                }
            }
            return blres;
        }

        // ======================================================
        /** @brief	 关闭Alert服务
         *
         *  @return  void	 
         */
        // ======================================================
        public override void StopService()
        {
            try
            {
                //停止线程
                m_ThreadActive = false;

                //等待线程结束
                Alert_Thread.Abort();
                // The upgrade thread is aborted as well, so a stop during the upgrade can leave
                // only some of its steps applied.
                AlertDb_Thread.Abort();
            }
            catch (Exception exp)
            {
                Logger.Error(string.Format("Exception :{0} {1}", exp.Message, exp.StackTrace));
            }
            // Reached even when stopping the threads threw, for example when StartService never
            // ran and the thread fields are still null.
            base.StopService();
        }
        #endregion

        #region
        /// <summary>
        /// Built during type initialization, before any caller can read Instance.
        /// </summary>
        private static readonly SpClientService instance = new SpClientService();
        /// <summary>
        /// Widens two x_phopo text columns, adds specialflag with default 0 and seeds the
        /// SpecialCKey/SpecialKey pair. All of it is gated by the version passed in, and the
        /// results are ignored, so one failing change does not stop the rest.
        /// </summary>
        private void update0003(string dbversion)
        {
            AddColumn("x_phopo", "specialflag", "int", "0", dbversion);
            alertColumn("x_phopo", "remark", "VARCHAR(500)", dbversion);
            alertColumn("x_phopo", "AllMark", "VARCHAR(500)", dbversion);

            string sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('SpecialCKey', '')";
            addInfo("x_shortkeys", "keyname", "SpecialCKey",sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('SpecialKey', 'M')";
            addInfo("x_shortkeys", "keyname", "SpecialKey", sql, dbversion);
        }
        /// <summary>
        /// Each shortcut comes as a pair: the ...CKey row starts empty, and the ...Key row holds
        /// the default letter.
        /// </summary>
        private void update0004(string dbversion)
        {
            string sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('LikeOrNoCKey', '')";
            bool br = addInfo("x_shortkeys", "keyname", "LikeOrNoCKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('LikeOrNoKey', 'B')";
            br = addInfo("x_shortkeys", "keyname", "LikeOrNoKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('HandleUpCKey', '')";
            br = addInfo("x_shortkeys", "keyname", "HandleUpCKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('HandleUpKey', 'V')";
            br = addInfo("x_shortkeys", "keyname", "HandleUpKey", sql, dbversion);
        }

        /// <summary>
        /// The shortcut rows are gated, but the x_allwarn create and the AllWarn column add below
        /// are sent on every start, whatever the stored version. The create carries IF NOT EXISTS,
        /// while the column add is sent again each time.
        /// </summary>
        private void update0006(string dbversion)
        {
            #region 插入快捷键配置信息
            string sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('ProVisbleNCKey', '')";
            bool br = addInfo("x_shortkeys", "keyname", "ProVisbleNCKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('ProVisbleNKey', 'P')";
            br = addInfo("x_shortkeys", "keyname", "ProVisbleNKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('ChangeWorkSBCKey', '')";
            br = addInfo("x_shortkeys", "keyname", "ChangeWorkSBCKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('ChangeWorkSBKey', 'O')";
            br = addInfo("x_shortkeys", "keyname", "ChangeWorkSBKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('ChangeWorkSJCKey', '')";
            br = addInfo("x_shortkeys", "keyname", "ChangeWorkSJCKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('ChangeWorkSJKey', 'I')";
            br = addInfo("x_shortkeys", "keyname", "ChangeWorkSJKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('LikeOrNoNCKey', '')";
            br = addInfo("x_shortkeys", "keyname", "LikeOrNoNCKey", sql, dbversion);
            sql = "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('LikeOrNoNKey', 'U')";
            br = addInfo("x_shortkeys", "keyname", "LikeOrNoNKey", sql, dbversion);
            #endregion

            //建增加防呆信息存储表
            sql = "CREATE TABLE IF NOT EXISTS `x_allwarn` (" +
              "`id` int(11) NOT NULL AUTO_INCREMENT, " +
              "`remarks` varchar(500) COLLATE utf8_unicode_ci DEFAULT NULL" +
              ",`name1` varchar(30) COLLATE utf8_unicode_ci DEFAULT NULL, " +
              "  PRIMARY KEY(`id`)" +
              ") ENGINE = MyISAM AUTO_INCREMENT = 9 DEFAULT CHARSET = utf8 COLLATE = utf8_unicode_ci;";
            SpImpl.Instance.runsql2(sql);

            //增加防呆信息字段
            sql = "ALTER TABLE x_phopo ADD COLUMN AllWarn VARCHAR(500) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci'";
            SpImpl.Instance.runsql2(sql);
        }

        private void update0007(string dbversion)
        {
            //增加门市名称
            string sql = "ALTER TABLE x_systeminit ADD COLUMN  xp_shopname VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci'";
            SpImpl.Instance.runsql2(sql);

            //增加字段信息
            AddColumn("x_systeminit", "isshowbrowse", "int", "0", dbversion);
            AddColumn("x_systeminit", "service_tel", "VARCHAR(50)", "", dbversion);
            AddColumn("x_systeminit", "zipsize", "int", "2400", dbversion);
        }
        /// <summary>
        /// The two column adds are gated, but the duplicate delete and the unique index below are
        /// sent on every start, regardless of the stored version.
        /// </summary>
        private void update0008(string dbversion)
        {
            AddColumn("x_systeminit", "newsize", "int", "1200", dbversion);
            AddColumn("x_systeminit", "highquality", "int", "0", dbversion);
            // Each run deletes one row per duplicated (orderId, PhotoNum) group. Running it twice
            // clears groups of up to three copies. The unique index below can only be created once
            // no duplicates remain.
            string sql = "delete from x_phopo where id in (select id from (select id from x_phopo group by orderId, PhotoNum having count(*) > 1) as temp )";//删除重复数据
            SpImpl.Instance.runsql2(sql);
            SpImpl.Instance.runsql2(sql);
            // Once the index exists, the database rejects any insert that repeats an (orderId,
            // PhotoNum) pair; on later starts this statement is sent again against the existing
            // index.
            sql = "alter table x_phopo add UNIQUE INDEX `orderId_PhotoNum` (`orderId`, `PhotoNum`)";
            SpImpl.Instance.runsql2(sql);
        }

        #endregion
    }
}
