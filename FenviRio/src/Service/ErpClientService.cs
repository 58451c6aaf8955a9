/*
 * Runs three background jobs for the ERP side: a one-off database upgrade, a reminder pusher, and
 * a periodic alert and latency notifier. StartService sets m_ThreadActive and starts all three
 * threads; the two looping jobs poll until StopService clears the flag and aborts the threads.
 * AlertDb calls the versioned update steps in ascending order. Each helper acts only when the
 * stored DbVersion sorts below that step's version and flags m_UpgradeFailed on error. The final
 * version is written back to the config only if no step flagged a failure.
 */
using log4net;
using MySql.Data.MySqlClient;
using DorvaTixCommon.Contract;
using FenviRio.ContractImpl;
using FenviRio.MySqlDal;
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Text;

namespace FenviRio.Service
{
    public class ErpClientService : AbstractServerService
    {
        /// <summary>
        /// Eagerly created singleton reached only through Instance.
        /// </summary>
        private static readonly ErpClientService instance = new ErpClientService();
        /// <summary>
        /// Read by TallRemind and TallYou on each loop pass; StartService sets it and StopService
        /// clears it.
        /// </summary>
        private bool m_ThreadActive = false;
        private System.Threading.Thread Alert_Thread = null;
        private System.Threading.Thread Remind_Thread = null;
        private System.Threading.Thread AlertDb_Thread = null;
        // Set by the upgrade helpers when a step fails, so AlertDb does not save the new version.
        private bool m_UpgradeFailed = false;
        public ILog erpLogger = LogManager.GetLogger("ErpClientService");

        private ErpClientService()
            : base("ErpClientService")
        {

        }

        public static ErpClientService Instance
        {
            get { return instance; }
        }

        public override void StartService()
        {
            try
            {              
                m_ThreadActive = true;
                Alert_Thread = new System.Threading.Thread(TallYou);
                Alert_Thread.Start();                      
                Remind_Thread = new System.Threading.Thread(TallRemind);
                Remind_Thread.Start();
                AlertDb_Thread = new System.Threading.Thread(AlertDb);
                AlertDb_Thread.Start();
            }
            catch (Exception e)
            {
                Logger.Error(string.Format("Exception :{0} {1}", e.Message, e.StackTrace));
            }

            base.StartService();
        }

        //判断dt是否包含某个值
        public bool IsColumnIncludeData(DataTable dt, string columnName, string fieldData)
        {
            // A null table counts as no match.
            if (dt == null)
            {
                return false;
            }
            // Single quotes in the value are doubled so it stays a valid DataTable filter literal.
            // This returns true when one or more rows match.
            DataRow[] rows = dt.Select(columnName + "='" + (fieldData ?? "").Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                return true;
            }
            return false;
        }

        private bool CreateTable(string tablename, string sql, string ver)
        {
            bool done = false;
            if (string.Compare(Server.Instance.ServerConfig.WeddingDB.DbVersion, ver) == -1)
            {
                //表不存在则创建(表缺失)
                try
                {
                    // An existing table is left untouched and still counts as done, so the step
                    // can run again without recreating it.
                    if (ErpImpl.Instance.exeSql(" SHOW TABLES LIKE '" + tablename + "'").Tables[0].Rows.Count == 0)
                    {
                        ErpImpl.Instance.runsql(sql);
                    }
                    done = true;
                }
                catch (Exception ex)
                {
                    Logger.Info("升级失败：" + ver + " 错误信息：" + ex.Message.ToString());
                    done = false;
                    m_UpgradeFailed = true;
                }
            }
            return done;
        }

        //添加字段
        private bool AddColumn(string tablename, string columnname, string columntype, string defaultnum, string ver)
        {
            bool done = false;
            // Same version gate and failure handling as CreateTable.
            if (string.Compare(Server.Instance.ServerConfig.WeddingDB.DbVersion, ver) == -1)
            {
                try
                {
                    //检查字段
                    DataTable dtf = ErpImpl.Instance.exeSql(" desc " + tablename + "  ").Tables[0];
                    if (dtf.Rows.Count > 0)
                    {
                        if (!dtf.Columns.Contains(columnname))
                        {
                            // The literal "NULL" yields DEFAULT NULL. Any other value, including
                            // an empty string, is quoted, so "" becomes DEFAULT ''.
                            if (defaultnum == "NULL")
                            {
                                ErpImpl.Instance.runsql("ALTER TABLE " + tablename + " ADD COLUMN " + columnname + " " + columntype + " DEFAULT NULL ");
                            }
                            else
                            {
                                ErpImpl.Instance.runsql("ALTER TABLE " + tablename + " ADD COLUMN " + columnname + " " + columntype + " DEFAULT '" + defaultnum + "'");
                            }
                        }
                    }
                    done = true;
                }
                catch (Exception ex)
                {
                    Logger.Info("升级失败：" + ver + " 错误信息：" + ex.Message.ToString());
                    done = false;
                    m_UpgradeFailed = true;
                }
            }
            return done;
        }

        //执行sql列表
        private bool RunSql(System.Collections.Generic.List<string> list, string ver)
        {
            bool done = false;
            if (string.Compare(Server.Instance.ServerConfig.WeddingDB.DbVersion, ver) == -1)
            {
                try
                {
                    // The whole list goes to bill in one call. A false result flags the upgrade as
                    // failed but, unlike an exception, is not logged here.
                    done = ErpImpl.Instance.bill(list);
                    // Or-ing keeps an earlier failure flagged after a later step succeeds.
                    m_UpgradeFailed = m_UpgradeFailed || !done;
                }
                catch (Exception ex)
                {
                    Logger.Info("升级失败：" + ver + " 错误信息：" + ex.Message.ToString());
                    done = false;
                    m_UpgradeFailed = true;
                }
            }
            return done;
        }

        //修改字段类型
        private bool UpdateColumnType(string tablename, string columnname, string columntype, string defaultnum, string ver)
        {
            bool done = false;
            if (string.Compare(Server.Instance.ServerConfig.WeddingDB.DbVersion, ver) == -1)
            {
                try
                {
                    //检查字段
                    DataTable dtf = ErpImpl.Instance.exeSql("SELECT * FROM  information_schema.COLUMNS WHERE table_name = '" + tablename + "' AND COLUMN_NAME = '" + columnname + "'").Tables[0];
                    if (dtf.Rows.Count > 1)
                    {
                        ErpImpl.Instance.runsql("ALTER TABLE " + tablename + " MODIFY COLUMN " + columnname + " " + columntype + " DEFAULT '" + defaultnum + "'");

                    }

                    done = true;
                }
                catch (Exception ex)
                {
                    Logger.Info("升级失败：" + ver + " 错误信息：" + ex.Message.ToString());
                    done = false;
                    m_UpgradeFailed = true;
                }
            }
            return done;
        }

        //数据库升级自动创建
        private void AlertDb()
        {
            try
            {
                // Reset first so that only failures from this run decide whether the new version
                // is saved.
                m_UpgradeFailed = false;
                //标识最低服务器版本号(不要增加新功能，只能修补bug或者优化，因为更新后玩的功能就没了，只是收银等相关功能)
                string ver = "0.0.0.4";
                ver = "0.0.1.9";
                update0019(ver);             
                ver = "0.0.2.0";
                update0020(ver);
                ver = "0.0.2.1";
                update0021(ver);
                ver = "0.0.2.2";
                update0022(ver);
                ver = "0.0.2.4";
                update0024(ver);
                ver = "0.0.2.5";
                update0025(ver);
                ver = "0.0.2.6";
                update0026(ver);
                //升级成功后记录最新版本
                if (!m_UpgradeFailed)
                {
                    Server.Instance.ServerConfig.WeddingDB.DbVersion = ver;
                    Server.Instance.SaveConfig();
                    Logger.Info("升级成功：" + ver);
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat("升级失败，错误信息：" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        ///跟进提醒
        /// </summary>
        private void TallRemind()
        {
            while (m_ThreadActive)
            {
                try
                {
                    string staffnums = "";
                    // Only staff currently logged in (ERP or selection) get reminders; their numbers are escaped and
                    // quoted into an IN list such as 'a','b'.
                    foreach (System.Collections.Generic.KeyValuePair<string, ErpImpl.LoginMonitor> item in ErpImpl.LoginMonitors)
                    {
                        staffnums = staffnums + "'" + MySqlHelper.EscapeString(item.Key.ToString()) + "',";
                    }
                    foreach (string key in SpImpl.LoginMonitors.Keys)
                    {
                        staffnums = staffnums + "'" + MySqlHelper.EscapeString(key) + "',";
                    }

                    if (staffnums != "")
                    {
                        // Drops the trailing comma. A staff number logged in on both sides appears
                        // twice in the list, which IN accepts.
                        staffnums = staffnums.Substring(0, staffnums.Length - 1);
                        // Selects at most 100 unsent reminders (state 0) whose send date falls
                        // between two days ago and now, for logged-in staff only. The times are
                        // inserted as text in the current culture's date format.
                        string sql = "select * from z_message_remind where state = 0 and senddate < '" + DateTime.Now + "' and senddate > '" + DateTime.Now.AddDays(-2) + "' and staffnumber in (" + staffnums + ") limit 100";
                        DataTable dtremind = ExeSqlDal.Instance.GetList(sql).Tables[0];
                        if (dtremind.Rows.Count > 0)
                        {
                            string ids = "";
                            for (int i = 0; i < dtremind.Rows.Count; i++)
                            {
                                ids = ids + dtremind.Rows[i]["id"].ToString() + ",";
                            }

                            // Reminders are marked as sent before any push, and pushes happen only
                            // when the update touched a row, so a reminder whose push throws is
                            // not picked up again.
                            string updateOrderState = "update z_message_remind set state = 1 where id in (" + ids.Substring(0, ids.Length - 1) + ")";
                            if (ExeSqlDal.Instance.ExecuteSql(updateOrderState) > 0)
                            {
                                for (int i = 0; i < dtremind.Rows.Count; i++)
                                {
                                    // Worked cases for the two checks below: a staff number found
                                    // only in SpImpl gets one push from SpImpl, and one found in
                                    // both gets two. One found in neither, for example after a
                                    // logout since the list was built, still goes through ErpImpl.
                                    string staff = dtremind.Rows[i]["staffnumber"].ToString();
                                    // 选片端登录的员工由 SpImpl 推送；两端都登录时两端都推送
                                    if (ErpImpl.LoginMonitors.ContainsKey(staff) || !SpImpl.LoginMonitors.ContainsKey(staff))
                                        ErpImpl.Instance.NotifyNewMessage(staff, Convert.ToInt32(dtremind.Rows[i]["id"]), dtremind.Rows[i]["title"].ToString(), dtremind.Rows[i]["info"].ToString());
                                    if (SpImpl.LoginMonitors.ContainsKey(staff))
                                        SpImpl.Instance.NotifyNewMessage(staff, Convert.ToInt32(dtremind.Rows[i]["id"]), dtremind.Rows[i]["title"].ToString(), dtremind.Rows[i]["info"].ToString());
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("TallRemind   Error" + ex.Message + ex.StackTrace);
                    // After an error the loop waits 2 s plus the usual 5 s before the next query.
                    System.Threading.Thread.Sleep(2000);
                }
                System.Threading.Thread.Sleep(5000);
            }
        }

        private void TallYou()
        {
            while (m_ThreadActive)
            {
                try
                {
                    // Every 4 s this pushes alert logs for the current time, then the measured
                    // latency. An error in either is logged and the loop continues.
                    ErpImpl.Instance.NotifyNewAlertLog(DateTime.Now);
                    ErpImpl.Instance.PGetNetWork(GetWlvalue());               
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("NotifyNewAlertLog   Error" + ex.Message + ex.StackTrace);
                }
                System.Threading.Thread.Sleep(4000);
            }
        }

        private string GetWlvalue()
        {
            string wl = "";
            try
            {
                string ip = Server.Instance.ServerConfig.Web.Suxuanhttp;
                string httpip = "www.baidu.com";
                // Pings a fixed public host with an empty payload, no fragmentation and a 260 ms
                // timeout. A reply gives the round-trip time in milliseconds as text, such as
                // "42". A timeout, other status or exception yields "300", just above the timeout.
                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                string data = "";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 260;
                PingReply reply = pingSender.Send(httpip, timeout, buffer, options);
                if (reply.Status == IPStatus.Success)
                {
                    wl = reply.RoundtripTime.ToString();
                }
                else
                {
                    wl = "300";
                }
            }
            catch
            {
                wl = "300";
            }
            return wl;
        }

        /// <summary>
        ///     Stops service provider.
        /// </summary>
        public override void StopService()
        {
            try
            {
                // Clearing the flag alone would let the loops end after their sleep; Abort stops
                // them at once. If a thread field is still null because StartService never ran,
                // the exception skips the remaining aborts and is only logged.
                m_ThreadActive = false;
                Alert_Thread.Abort();
                Remind_Thread.Abort();
                AlertDb_Thread.Abort();
            }
            catch (Exception e)
            {
                Logger.Error(string.Format("Exception :{0} {1}", e.Message, e.StackTrace));
            }

            base.StopService();
        }

        //升级新增字段
        private void update0019(string dbversion)
        {
            //c_consumptioncontent
            AddColumn("c_consumptioncontent", "hasproduct", "int", "0", dbversion);         
        }

        //升级新增字段
        private void update0020(string dbversion)
        {
            //c_foundryprojecttable
            AddColumn("c_foundryprojecttable", "fc", "int", "1", dbversion);          
            //qj_sendrecord
            AddColumn("qj_sendrecord", "sj_fc", "int", "1", dbversion);         
            //c_customerorder_servicefc
            AddColumn("c_customerorder_servicefc", "qj_psjdate", "VARCHAR(100)", "", dbversion);
            AddColumn("c_customerorder_servicefc", "sj_sendnumber", "INT", "0", dbversion);       
        }

        //升级新增字段
        private void update0021(string dbversion)
        {
            //c_customerorder
            AddColumn("c_customerorder", "qj_produceoverday", "VARCHAR(100)", "", dbversion);
     
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            // MAX(id) is parsed outside any try, so an empty table (NULL) or a query error throws
            // into AlertDb's catch. When the highest id is below 50, twenty blank rows are queued
            // ahead of the updates in the same list.
            DataTable dtt = ErpImpl.Instance.exeSql("SELECT MAX(id) FROM s_function_set").Tables[0];
            if (int.Parse(dtt.Rows[0][0].ToString()) < 50)
            {
                for (int t = 0; t < 20; t++)
                {
                    list.Add("insert into s_function_set(A,Aid) values ('','0')");
                }
            }
            list.Add("UPDATE  `s_function_set` SET `A`= '整件电子工作簿', `Aid`= '1' WHERE  `id`= 36; ");
            list.Add("UPDATE  `s_function_set` SET `A`= '取件电子工作簿', `Aid`= '1' WHERE  `id`= 37; ");
            RunSql(list, dbversion);
        }

        //升级功能设置
        private void update0022(string dbversion)
        {
            // Same padding rule as update0021. This list goes straight to bill rather than RunSql,
            // so it runs on every AlertDb pass whatever the stored version is, and its result
            // never touches m_UpgradeFailed.
            DataTable dtt = ErpImpl.Instance.exeSql("SELECT MAX(id) FROM s_function_set").Tables[0];
            //s_function_set
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            if (int.Parse(dtt.Rows[0][0].ToString()) < 50)
            {
                for (int t = 0; t < 20; t++)
                {
                    list.Add("insert into s_function_set(A,Aid) values ('','0')");
                }
            }
            list.Add("UPDATE  `s_function_set` SET `P`='档案整理删除' ,`Pid`='1' WHERE  `id`=17;");
            list.Add("UPDATE  `s_function_set` SET `P`='底片云' ,`Pid`='1' WHERE  `id`=18;");
            list.Add("UPDATE  `s_function_set` SET `P`='数码下载' ,`Pid`='1' WHERE  `id`=19;");
            list.Add("UPDATE  `s_function_set` SET `P`='选片后数码未派活提醒' ,`Pid`='1' WHERE  `id`=20;");
            list.Add("UPDATE  `s_function_set` SET `P`='界面操作' ,`Pid`='1' WHERE  `id`=21;");
            list.Add("UPDATE  `s_function_set` SET `P`='打开原始照片' ,`Pid`='21' WHERE  `id`=22;");
            list.Add("UPDATE  `s_function_set` SET `P`='打开照片' ,`Pid`='21' WHERE  `id`=23;");
            list.Add("UPDATE  `s_function_set` SET `P`='打开发包档' ,`Pid`='21' WHERE  `id`=24;");
            list.Add("UPDATE  `s_function_set` SET `P`='打开发包压缩档' ,`Pid`='21' WHERE  `id`=25;");
            list.Add("UPDATE  `s_function_set` SET `P`='上传下载特殊标记图片' ,`Pid`='21' WHERE  `id`=26;");
            list.Add("UPDATE  `s_function_set` SET `P`='下载照片' ,`Pid`='21' WHERE  `id`=27;");
            list.Add("UPDATE  `s_function_set` SET `P`='解锁' ,`Pid`='1' WHERE  `id`=28;");
            list.Add("UPDATE  `s_function_set` SET `P`='传片' ,`Pid`='1' WHERE  `id`=2;");
            list.Add("UPDATE  `s_function_set` SET `P`='选片' ,`Pid`='1' WHERE  `id`=4;");
            ErpImpl.Instance.bill(list);
        }

        //升级新增字段
        private void update0024(string dbversion)
        {
            //s_vipdiscount
            AddColumn("s_vipdiscount", "isjifen", "int", "0", dbversion);
            AddColumn("s_vipdiscount", "jfmoney", "DECIMAL(10,2)", "0", dbversion);
            AddColumn("s_vipdiscount", "jfvalue", "DECIMAL(10,2)", "0", dbversion);
            AddColumn("s_vipdiscount", "isjsjifen", "int", "0", dbversion);
            AddColumn("s_vipdiscount", "jsmoney", "DECIMAL(10,2)", "0", dbversion);
            AddColumn("s_vipdiscount", "jsvalue", "DECIMAL(10,2)", "0", dbversion);
            //c_vipsourcetable
            CreateTable("c_vipsourcetable", "CREATE TABLE `c_vipsourcetable` (\r\n\t`id` INT(11) NOT NULL AUTO_INCREMENT,\r\n\t`cardid` VARCHAR(100) NULL DEFAULT NULL COMMENT '会员卡号' COLLATE 'utf8_unicode_ci',\r\n\t`orderId` VARCHAR(100) NULL DEFAULT NULL COMMENT '订单编号' COLLATE 'utf8_unicode_ci',\r\n\t`stype` VARCHAR(100) NULL DEFAULT NULL COMMENT '积分类型' COLLATE 'utf8_unicode_ci',\r\n\t`sname` VARCHAR(100) NULL DEFAULT NULL COMMENT '积分项目' COLLATE 'utf8_unicode_ci',\r\n\t`resource` DECIMAL(10,1) NULL DEFAULT '0.0' COMMENT '积分值',\r\n\t`money` DECIMAL(10,1) NULL DEFAULT '0.0' COMMENT '消费值',\r\n\t`remark` VARCHAR(100) NULL DEFAULT NULL COMMENT '备注' COLLATE 'utf8_unicode_ci',\r\n\t`opdate` VARCHAR(100) NULL DEFAULT NULL COMMENT '积分日期' COLLATE 'utf8_unicode_ci',\r\n\t`opname` VARCHAR(100) NULL DEFAULT NULL COMMENT '操作人' COLLATE 'utf8_unicode_ci',\r\n\t`shop_code` VARCHAR(100) NULL DEFAULT NULL COMMENT '销售店编号' COLLATE 'utf8_unicode_ci',\r\n\t`shop_name` VARCHAR(100) NULL DEFAULT NULL COMMENT '销售店面' COLLATE 'utf8_unicode_ci',\r\n\tPRIMARY KEY (`id`)\r\n)\r\nCOMMENT='会员积分记录表'\r\nCOLLATE='utf8_unicode_ci'\r\nENGINE=InnoDB\r\nAUTO_INCREMENT=12\r\n;",dbversion);
          
        }

        //升级新增表
        private void update0025(string dbversion)
        {
            //uploadrecord
            CreateTable("uploadrecord", "CREATE TABLE `uploadrecord` (\r\n\t`id` INT(11) NOT NULL AUTO_INCREMENT,\r\n\t`orderid` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',\r\n\t`uploadtype` INT(11) NULL DEFAULT NULL COMMENT '0原片1精修',\r\n\t`uploadtime` DATETIME NULL DEFAULT NULL,\r\n\t`filename` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_unicode_ci',\r\n\t`uploadcloud` INT(11) NULL DEFAULT '0',\r\n\tPRIMARY KEY (`id`)\r\n)\r\nCOLLATE = 'utf8_unicode_ci'\r\nENGINE = InnoDB\r\nAUTO_INCREMENT = 13\r\n;",dbversion);
        }  

        //升级功能设置
        private void update0026(string dbversion)
        {
            //s_function_set
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            // Also sent straight to bill, so this update runs on every start and cannot block the
            // version save.
            list.Add("UPDATE `s_function_set` SET `J`='收款锁定收银人',`Jid`='1' WHERE  `id`=17;");
            ErpImpl.Instance.bill(list);
        }


    }
}
