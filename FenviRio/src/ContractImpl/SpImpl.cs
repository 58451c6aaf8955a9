/*
 * Exposes one shared service object that runs caller-supplied SQL through several database
 * helpers, passes many calls on unchanged to ErpImpl and ErpExtendImpl, and tracks signed-in
 * clients. LoginSP stores each caller's callback channel in the static LoginMonitors dictionary,
 * keyed by user ID. The notify methods later push messages through those channels, and ExitSP
 * removes the entry. Every access to LoginMonitors here runs inside lock(LoginMonitors), so
 * logins, logouts and notifications never interleave.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.ServiceModel.Channels;

using DorvaTixCommon;
using DorvaTixCommon.Util;
using FenviRio.MySqlDal;
using FenviRio.DBUtility;
using FenviRio.Service;

namespace FenviRio.ContractImpl
{
    public class SpImpl : DorvaTixCommon.Contract.ISpContract
    {
        //列表是空的，这个很必要
        private SpImpl() { }

        //然后, 我们创建一个自己唯一的静态实例.
        private static readonly SpImpl instance = new SpImpl();

        //该类属性，返回对象的唯一实例
        public static SpImpl Instance
        {
            // The static readonly field is created once when the type is initialized, so every
            // caller of Instance gets the same object.
            get
            {
                return instance;
            }
        }
        private static ILog logger = LogManager.GetLogger(typeof(SpImpl));
        public System.Data.DataSet exeXpSql(string sql)
        {
            // The SQL text is run exactly as given; this method uses ExeSqlDal, while the variants
            // below call DbHelperMySQL or DbHelperMySQLSP directly.
            return ExeSqlDal.Instance.GetList(sql);
        }

        public bool exeERPSqlForXp(string sql)
        {
            // Returns true only when at least one row was affected, so a statement that matches no
            // rows reports false.
            return (DbHelperMySQL.ExecuteSql(sql) > 0);
        }

        public System.Data.DataSet exeSqlforXPLog(string sql)
        {
            return (DbHelperMySQL.QueryLog(sql));
        }



        public System.Data.DataSet exeXpSql2(string sql)
        {
            return DbHelperMySQLSP.Query(sql);
        }

        public bool runsql2(string sql)
        {
            // Unlike exeERPSqlForXp, the test is >= 0, so a statement that affects zero rows still
            // counts as success.
            return (DbHelperMySQLSP.ExecuteSql(sql) >= 0);
        }

        public bool bill2(List<string> sqlList)
        {
            // The whole list runs through ExecuteSqlTran, and success needs a positive returned
            // count.
            return (DbHelperMySQLSP.ExecuteSqlTran(sqlList) > 0);
        }

        public bool exetransqlforerp(List<string> sqlList)
        {
            return ErpImpl.Instance.bill(sqlList);
        }

        public bool alertconsumptioncontent2(System.Data.DataSet content)
        {
            return ErpImpl.Instance.alertconsumptioncontent(content);
        }

        public bool addconsumptioncontent2(DataSet content)
        {
            return ErpImpl.Instance.addconsumptioncontent(content);
        }

        public bool  MoneyRest2(string orderid)
        {
            return ErpExtendImpl.Instance.MoneyRest(orderid);
        }

        #region 登录监控

        public bool LoginSP(DorvaTixCommon.Contract.CurrentOperater operater)
        {
            // OperationContext.Current belongs to the incoming WCF request, so both the address
            // and the callback channel can only be read while a call is being handled.
            RemoteEndpointMessageProperty clientEndpoint = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            DorvaTixCommon.Contract.ISpCallback callback = OperationContext.Current.GetCallbackChannel<DorvaTixCommon.Contract.ISpCallback>();
            string ipaddress = clientEndpoint?.Address;
            // When Authorize is "outernet" the address is not checked. Otherwise only addresses
            // that InnerIP.isInnerIP accepts get in, and any other caller gets false without being
            // registered.
            if (Server.Instance.ServerConfig.Authorize == "outernet")
            {
            }
            else
            {
                if (DorvaTixCommon.Util.InnerIP.isInnerIP(ipaddress))
                {
                    Console.WriteLine(ipaddress+"    内网" );
                }
                else
                {
                    return false;
                }
            }
            lock (LoginMonitors)
            {
                // A first login for a user ID adds a monitor. A repeat login first notifies the
                // previous client and then overwrites its entry, so each user ID keeps only the
                // newest channel.
                if (!LoginMonitors.ContainsKey(operater.UserID))
                {
                    LoginMonitor monitor = new LoginMonitor();
                    monitor.CallBack = callback;
                    monitor.Operator = operater;
                    LoginMonitors.Add(operater.UserID, monitor);
                }
                else
                {
                    // NotifyRemoteLoginXp takes the same lock again, which does not block because
                    // C# lock is reentrant on the same thread.
                    NotifyRemoteLoginXp(operater.UserID);
                    LoginMonitor monitor = new LoginMonitor();
                    monitor.CallBack = callback;
                    monitor.Operator = operater;
                    LoginMonitors[operater.UserID] = monitor;
                }
            }
            return true;
        }
        //通知西普下线,用于多人同时登入
        public void NotifyRemoteLoginXp(string number)
        {
            lock (LoginMonitors)
            {
                try
                {
                    // Any exception is caught here, including a missing key or an unreachable
                    // client, so the login that triggered the call still goes ahead.
                    LoginMonitors[number].CallBack.NotifyRemoteLoginXp();
                }
                catch (Exception ex)
                {
                }
            }
        }
        //向客户端发消息提醒
        public void NotifyNewMessage(string staffnumber, int id, string title, string info)
        {
            lock (LoginMonitors)
            {
                // sql stays empty only when delivery succeeded. The no-client path and the
                // failed-callback path both set it, so the remind row is put back to state 0.
                string sql = "";
                try
                {
                    if (LoginMonitors.ContainsKey(staffnumber))
                    {
                        LoginMonitors[staffnumber].CallBack.NotifyRemindInfoXp(id, title, info);
                    }
                    else
                        sql = "update z_message_remind set state = 0 where id = " + id;
                }
                catch (Exception ex)
                {
                    // A callback that throws is treated as a dead client, and its entry is
                    // dropped.
                    LoginMonitors.Remove(staffnumber);
                    sql = "update z_message_remind set state = 0 where id = " + id;
                }
                if (sql != "")
                {
                    // The reset runs while the lock is still held.
                    ExeSqlDal.Instance.ExecuteSql(sql);
                }

            }
        }
        //新提醒
        public void NotifyNewAlertLog(DateTime time)
        {
            lock (LoginMonitors)
            {
                // Failing keys are collected first and removed after the loop, because removing
                // from a Dictionary during foreach enumeration throws.
                List<string> lst = new List<string>();
                foreach (KeyValuePair<string, LoginMonitor> each in LoginMonitors)
                {
                    try
                    {
                        // Every client gets the same time value, and one failing callback does not
                        // stop delivery to the rest.
                        each.Value.CallBack.CheckXp(time);
                    }
                    catch (Exception ex)
                    {
                        lst.Add(each.Key);
                    }
                }
                foreach (string key in lst)
                {
                    LoginMonitors.Remove(key);
                }

            }
        }
        //Watch
        public class LoginMonitor
        {
            private DorvaTixCommon.Contract.CurrentOperater _Operator;

            /// <summary>
            /// Set by LoginSP together with CallBack before the monitor is stored in LoginMonitors.
            /// </summary>
            public DorvaTixCommon.Contract.CurrentOperater Operator
            {
                get { return _Operator; }
                set { _Operator = value; }
            }

            /// <summary>
            /// 回调接口
            /// </summary>
            public DorvaTixCommon.Contract.ISpCallback CallBack
            {
                get { return m_CallBack; }
                set { m_CallBack = value; }
            }

            /// <summary>
            /// 回调接口
            /// </summary>
            DorvaTixCommon.Contract.ISpCallback m_CallBack = null;
        }


        /// <summary>
        /// Keyed by CurrentOperater.UserID, which NotifyNewMessage looks up as staffnumber. The
        /// dictionary also serves as its own lock object in every method here.
        /// </summary>
        public static Dictionary<string, LoginMonitor> LoginMonitors = new Dictionary<string, LoginMonitor>();

        #endregion


        #region 管理扩展

        public void AddOpRecordSP(DorvaTixCommon.Contract.OpRecord opRecord)
        {
            // Tags the record with model "sp" before handing it to OperationService.
            opRecord.Model = "sp";
            OperationService.Instance.PushNewAlert(opRecord);
        }

        #endregion

        #region 查找基础档案
        /// <summary>
        /// 查询基础设置
        /// </summary>
        /// <returns></returns>
        public DataSet getBaseSetSP(DorvaTixCommon.Util.BaseAddress addresstype, Dictionary<string, string> parameter)
        {
            return ErpImpl.Instance.getBaseSet(addresstype, parameter);
        }

        /// <summary>
        /// 查询计薪周期/工作时段
        /// </summary>
        public DataSet getPersonDutySP(DorvaTixCommon.Util.PersonDuty person, string shopid)
        {
            return ErpImpl.Instance.getPersonDuty(person, shopid);
        }
        #endregion

        #region 退出账户
        public void ExitSP(DorvaTixCommon.Contract.CurrentOperater operater)
        {
            lock (LoginMonitors)
            {
                try
                {
                    if (LoginMonitors.ContainsKey(operater.UserID))
                    {
                        // Removal happens only when the key exists, so a second logout for the
                        // same user does nothing.
                        LoginMonitors.Remove(operater.UserID);
                    }
                }
                catch (Exception EX)
                { }
            }
        }
        #endregion

        #region 添加消息
        public bool addMessageRemindSP(DorvaTixCommon.Util.MessageMind sms)
        {
            List<string> sqllist = new List<string>();
            // Staffnumber is comma-separated and empty entries are dropped. For example, "a,,b"
            // gives two inserts, while "" or ",," gives none.
            var staffs = sms.Staffnumber.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < staffs.Length; i++)
            {
                // Every text value goes through EscapeSql before being joined into the statement,
                // and each new row starts with state 0 and operrecord 0.
                string sql = "INSERT INTO z_message_remind (staffnumber, title, info, senddate, state, operrecord) VALUES('" + EscapeSql(staffs[i])
                    + "', '" + EscapeSql(sms.Title) + "', '" + EscapeSql(sms.Info) + "', '" + EscapeSql(Convert.ToString(sms.Senddate)) + "', 0, 0)" ;
                sqllist.Add(sql);
            }
            // With no recipients nothing runs and false is returned. Otherwise all inserts go in
            // one transaction, and success needs a positive count.
            if (sqllist.Count > 0)
            {
                return ExeSqlDal.Instance.ExecuteSqlTran(sqllist) > 0;
            }
            else
                return false;
        }

        private static string EscapeSql(string value)
        {
            // null becomes an empty string instead of being passed to MySqlHelper.EscapeString.
            return value == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }
        #endregion

        #region  新增同步卡劵信息
        public void addSynCrmSP(DorvaTixCommon.Util.BaseCrmAddress crmaddress, Dictionary<string, string> parameter)
        {
            // Forwards directly to ErpImpl with the same arguments.
            ErpImpl.Instance.addSynCrm(crmaddress, parameter);
        }
        #endregion

        #region  新增同步会员管理信息
        public void addSynVipSP(DorvaTixCommon.Util.BaseVipAddress vipaddress, Dictionary<string, string> parameter)
        {
            // Forwards directly to ErpImpl with the same arguments.
            ErpImpl.Instance.addSynVip(vipaddress, parameter);
        }
        #endregion
        #region   功能     
        public DataTable GetGangweiFunctionSP(string where)
        {          
            // The where text is handed on unchanged to ErpExtendImpl.GetGangweiFunction.
            return ErpExtendImpl.Instance.GetGangweiFunction( where);

        }
        #endregion

        #region   功能 查询集团总结 
        public bool CheckSPDaySP_ET(string pcday, string shopid)
        {
            // Forwards to ErpExtendImpl.CheckSPDay_ET and returns its result as is.
            return ErpExtendImpl.Instance.CheckSPDay_ET( pcday,  shopid);

        }
        #endregion
        #region   功能 查询集团总结 
        public bool CheckKanBanDaySP(string pcday, string pctime, string shopid)
        {
            // Forwards to ErpExtendImpl.CheckKanBanDay and returns its result as is.
            return ErpExtendImpl.Instance.CheckKanBanDay(pcday, pctime, shopid);
        }
        #endregion
    }
}
