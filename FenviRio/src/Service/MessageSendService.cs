/*
 * Runs two background loops for outgoing text messages inside one shared service instance. Callers
 * hand messages to PushNewSmS, which puts them on a bounded queue. One thread takes one message
 * per second and checks it through the ERP adjudgSMS call. It then writes the message to
 * z_sms_waitsend with smstate 2 if the check's second table had rows, or 1 if it had none. The
 * other thread wakes every hour and reads the auto-send rules, finds customers whose order, photo,
 * selection, pickup or birthday date matches a rule, and writes one smstate 0 row per phone number
 * in a single batch. StartService sets the flag that keeps both loops running, and StopService
 * clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using FenviRio.ContractImpl;
using DorvaTixCommon.Util;
using DorvaTixCommon.Contract;
using BaByLZN;
using System.Windows.Forms;
using FenviRio.MySqlDal;
using FenviRio.DBUtility;
using System.Data;

namespace FenviRio.Service
{
    public class MessageSendService : AbstractServerService
    {
        #region public member
        public log4net.ILog erpLogger = log4net.LogManager.GetLogger("MessageSendService");
        #endregion

        #region private member
        /// <summary>
        /// 线程开关
        /// </summary>
        private bool m_ThreadActive = false;

        /// <summary>
        /// SMS发送线程
        /// </summary>
        private Thread SMS_Thread;
        /// <summary>
        /// 检测发送线程
        /// </summary>
        private Thread SMS_GuizeThread;

        //------------短信-----------
        private ExeSqlDalLog exeLog = new ExeSqlDalLog();
        /// <summary>
        /// 短信队列
        /// </summary>
        private Queue<SMSModel> smsQueue = new Queue<SMSModel>();
        #endregion

        #region Constructor
        // ===================================================================
        // Constructor
        // ===================================================================
        private MessageSendService()
            : base("MessageSendService")
        {

        }
        #endregion
        #region public method
        // ===================================================================
        // 获取单实例
        // ===================================================================
        public static MessageSendService Instance
        {
            // Returns the one instance created by the static field initializer, so every caller
            // shares the same queue and threads.
            get { return instance; }
        }
        // ======================================================
        /** @brief	 启动服务
         *
         *  @return  void	 
         */
        // ======================================================
        public override void  StartService()
        {
            // A failure while creating or starting the threads is only logged, and
            // base.StartService still runs afterwards.
            try
            {

                //设置线程开关为活动状态
                m_ThreadActive = true;

                //生成并启动线程
                SMS_Thread = new Thread(smsSend);
                // The flag must already be true here, because smsSend leaves its loop at once if
                // m_ThreadActive is still false.
                SMS_Thread.Start();

                SMS_GuizeThread = new Thread(CreateMessage);
                // The first rule pass runs as soon as this thread starts, and then once every
                // hour.
                SMS_GuizeThread.Start();

            }
            catch (Exception exp)
            {
                Logger.Error(string.Format("Exception :{0} {1}", exp.Message, exp.StackTrace));
            }
            base.StartService();
        }
        // ======================================================
        /** @brief	 关闭服务
         *
         *  @return  void	 
         */
        // ======================================================
        public override void StopService()
        {
            // Clearing the flag lets both loops end at their next check. Only the queue thread is
            // aborted, so the rule thread can stay asleep for up to an hour before it sees the
            // flag.
            try
            {
                //停止线程
                m_ThreadActive = false;
                //等待线程结束
                SMS_Thread.Abort();
            }
            catch (Exception exp)
            {
                Logger.Error(string.Format("Exception :{0} {1}", exp.Message, exp.StackTrace));
            }
            base.StopService();
        }

        /// <summary>
        /// Once 3000 messages are already queued, a new one is dropped with no log and no result.
        /// Callers wait here whenever smsSend holds the queue lock.
        /// </summary>
        public void PushNewSmS(SMSModel info)
        {
            lock (smsQueue)
            {
                if (smsQueue.Count < 3000)
                {
                    smsQueue.Enqueue(info);
                }
            }
        }

        #region 处理短信方法

        /// <summary>
        /// 短信处理方法
        /// </summary>
        private void smsSend()
        {
            // Each pass handles at most one message and then sleeps one second, which limits this
            // loop to about 60 messages a minute.
            while (m_ThreadActive)
            {
                try
                {
                    if (smsQueue != null && smsQueue.Count > 0)
                    {
                        // The lock stays held across the remote check and the insert, so
                        // PushNewSmS callers block until both finish.
                        lock (smsQueue)
                        {
                            SMSModel model = smsQueue.Dequeue();
                            Dictionary<string, string> par = new Dictionary<string, string>();
                            par.Add("mobile", model.Telnum);
                            par.Add("content", model.Telcontent);
                            par.Add("shop_code", model.Shop_code);

                            // The ERP result must hold at least two tables. Only the row count of
                            // the second table, and its first cell, are used below.
                            DataSet set = ErpImpl.Instance.getBaseSet(BaseAddress.adjudgSMS, par);
                            string sql = "";
                            // If the second table has a row, its first cell is logged and stored
                            // as ms_remarks with smstate 2. Otherwise smstate is 1 and ms_remarks
                            // is empty. Every text value passes through SafeSql before it goes
                            // between quotes.
                            if (set.Tables[1].Rows.Count > 0)
                            {
                                Logger.Error(set.Tables[1].Rows[0][0].ToString());
                                sql = "INSERT INTO z_sms_waitsend(telnum, telcontent, sendtime, opertime, smstate, shop_code, shop_name, yx,ms_remarks) VALUES ('"
                                    + SafeSql(model.Telnum) + "','" + SafeSql(model.Telcontent) + "','" + SafeSql(model.Sendtime)
                                    + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "',2,'" + SafeSql(model.Shop_code) + "','" + SafeSql(model.Shop_name) + "',0,'" + SafeSql(set.Tables[1].Rows[0][0]) + "')";
                            }
                            else
                            {
                                sql = "INSERT INTO z_sms_waitsend(telnum, telcontent, sendtime, opertime, smstate, shop_code, shop_name, yx,ms_remarks) VALUES ('"
                                    + SafeSql(model.Telnum) + "','" + SafeSql(model.Telcontent) + "','" + SafeSql(model.Sendtime)
                                    + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "',1,'" + SafeSql(model.Shop_code) + "','" + SafeSql(model.Shop_name) + "',0,'')";
                            }
                            // A failed insert is only logged with the full statement. The message
                            // has already been dequeued and is not put back.
                            if (ErpImpl.Instance.runsql(sql))
                            {

                            }
                            else
                            {
                                Logger.ErrorFormat("smsSend savesql  Error : "+sql);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends this pass, and a message dequeued before it is lost. The
                    // loop carries on after the sleep.
                    Logger.ErrorFormat("smsSend   Error" + ex.Message + ex.StackTrace);
                }

                Thread.Sleep(1000);
            }
        }

        private void CreateMessage()
        {
            while (m_ThreadActive)
            {
                GetMessageOrderInfo();
                // The sleep is one hour, so a rule stamped with today is skipped on every pass
                // until the date changes.
                Thread.Sleep(3600000);
            }
        }

        /// <summary>
        /// Builds reminders from every valid auto-send rule (isyx 1) not yet run today (slasttime). Any exception, including a bad offset or
        /// time on one rule, ends the whole pass; the next attempt comes an hour later.
        /// </summary>
        private void GetMessageOrderInfo()
        {
            try
            {
                // Every rule is read without a filter. Validity and today's run are checked for
                // each row below.
                string sql = @"select id,stype,sba,sday,stime,srecive,sinfo,soper,slasttime,shop_code,setkey,isyx from s_smsautosendset ";
                DataTable dt = ErpImpl.Instance.exeSql(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string shop_code = "";
                    string stype = "";
                    string sinfo = "";
                    string stime = "";
                    string srecive = "";
                    string id = "";
                    // The same yyyyMMdd form is compared with slasttime and written back to it
                    // after a successful batch.
                    string date = DateTime.Now.ToString("yyyyMMdd");
                    // The base query ends in "where 1=1" so each rule can add clauses that start
                    // with " and ". Photo and selection rows are left-joined, so orders without
                    // them still appear with null columns. DISTINCT removes identical rows that
                    // these joins repeat.
                    string sqll = @"select DISTINCT a.customerid,a.mname,a.mphone,a.wname,a.wphone,a.bbname,a.bbithdate,
                                b.targetdate,b.orderId,b.getDate,b.storeconsuitant1,b.storeconsuitant2,
                                p.photodate,p.phototime,p.cameraman,
                                s.selectday,s.selectTime,s.selectman 
                                from c_customerinfo a join c_customerorder b on a.customerid=b.customerid 
                                left join c_customerphoto p on a.customerid=p.customerid and b.orderId=p.orderId 
                                left join c_customersp s on a.customerid=s.customerid and b.orderId=s.orderId 
                                where 1=1 ";
                    // Holds the insert statements of one rule. It is cleared after each batch, so
                    // each rule is committed on its own.
                    List<string> list = new List<string>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // 无效的规则不发；今天已生成过的规则不再生成
                        if (dt.Rows[i]["isyx"].ToString() != "1" || dt.Rows[i]["slasttime"].ToString() == date) continue;
                        shop_code = dt.Rows[i]["shop_code"].ToString();
                        stype = dt.Rows[i]["stype"].ToString();
                        sinfo = dt.Rows[i]["sinfo"].ToString();
                        stime = dt.Rows[i]["stime"].ToString();
                        srecive = dt.Rows[i]["srecive"].ToString();
                        id = dt.Rows[i]["id"].ToString();
                        // Each rule only looks at orders of its own shop.
                        string where = " and b.shop_code='" + SafeSql(shop_code) + "'";
                        // The target date is today plus the number made by joining sba and sday.
                        // For example, "-" and "3" give -3, which matches dates three days ago,
                        // while "" and "2" give two days ahead. An stype that matches no case adds
                        // no date clause, so every order of the shop matches.
                        switch (stype)
                        {
                            case "订单日期":
                                where += " and (b.targetdate = '" + DateTime.Now.AddDays(double.Parse(dt.Rows[i]["sba"].ToString() + dt.Rows[i]["sday"].ToString())).ToString("yyyyMMdd") + "')";
                                break;
                            case "拍照日期":
                                where += " and (p.photodate = '" + DateTime.Now.AddDays(double.Parse(dt.Rows[i]["sba"].ToString() + dt.Rows[i]["sday"].ToString())).ToString("yyyyMMdd") + "')";
                                break;
                            case "选片日期":
                                where += " and (s.selectday = '" + DateTime.Now.AddDays(double.Parse(dt.Rows[i]["sba"].ToString() + dt.Rows[i]["sday"].ToString())).ToString("yyyyMMdd") + "')";
                                break;
                            case "预约取件日期":
                                where += " and (b.getDate = '" + DateTime.Now.AddDays(double.Parse(dt.Rows[i]["sba"].ToString() + dt.Rows[i]["sday"].ToString())).ToString("yyyyMMdd") + "')";
                                break;
                            case "宝宝生日":
                                where += " and (a.bbithdate = '" + DateTime.Now.AddDays(double.Parse(dt.Rows[i]["sba"].ToString() + dt.Rows[i]["sday"].ToString())).ToString("yyyyMMdd") + "')";
                                break;
                        }
                        DataTable dttele = ErpImpl.Instance.exeSql(sqll + where).Tables[0];
                        if (dttele.Rows.Count > 0)
                        {
                            // If the text holds any of the three symbols, it goes through
                            // InsertMsmTel, which fills in names and staff. Otherwise it is sent
                            // as written, and any bracketed staff tags stay unreplaced.
                            if (sinfo.Contains("⌒") || sinfo.Contains("△") || sinfo.Contains("▽"))
                            {
                                for (int j = 0; j < dttele.Rows.Count; j++)
                                {
                                    // srecive picks the recipients: "0" sends to wphone, "1" to
                                    // mphone and "2" to both. Any other value sends nothing.
                                    if (srecive == "2" || srecive == "0")
                                    {
                                        InsertMsmTel(list, dttele.Rows[j]["wphone"].ToString(), dttele.Rows[j], stime, sinfo, shop_code);
                                    }
                                    if (srecive == "2" || srecive == "1")
                                    {
                                        InsertMsmTel(list, dttele.Rows[j]["mphone"].ToString(), dttele.Rows[j], stime, sinfo, shop_code);
                                    }
                                }
                            }
                            else
                            {
                                for (int j = 0; j < dttele.Rows.Count; j++)
                                {
                                    if (srecive == "2" || srecive == "0")
                                    {
                                        InsertMsmAll(list, dttele.Rows[j]["wphone"].ToString(), dttele.Rows[j], stime, sinfo, shop_code);
                                    }
                                    if (srecive == "2" || srecive == "1")
                                    {
                                        InsertMsmAll(list, dttele.Rows[j]["mphone"].ToString(), dttele.Rows[j], stime, sinfo, shop_code);
                                    }
                                }

                            }
                            // If no row gave a valid number, the list stays empty and slasttime is
                            // not set, so the rule is tried again on the next hourly pass.
                            if (list.Count > 0)
                            {
                                // All statements of the rule go to bill together, and only on
                                // success is the rule stamped with today. On failure the
                                // statements are dropped by the Clear below, and the rule runs
                                // again on the next pass.
                                if (ErpImpl.Instance.bill(list))
                                {
                                    ErpImpl.Instance.runsql("update s_smsautosendset set slasttime='" + date + "' where id='" + SafeSql(id) + "'");
                                }
                                else
                                {
                                    Logger.ErrorFormat("smsSend   Error：插入规则短信错误。");
                                }
                                list.Clear();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat("smsSend   Error" + ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Builds one pending-message insert for a single number, with placeholders filled from the
        /// customer row. A number that is empty or not 8 to 15 characters long is skipped without
        /// notice.
        /// </summary>
        private void InsertMsmTel(List<string> list, string number, DataRow dr, string shijian, string info, string shop_code)
        {
            if (number != "")
            {
                if (number.Length >= 8 && number.Length <= 15)
                {
                    string sql = "";
                    // Staff tags are replaced first, then △, ▽ and ⌒ with mname, wname and bbname.
                    // A null column becomes an empty string, because DBNull.ToString returns one.
                    info = info.Replace("[销售门市]", dr["storeconsuitant1"].ToString());
                    info = info.Replace("[网销门市]", dr["storeconsuitant2"].ToString());
                    info = info.Replace("△", dr["mname"].ToString());
                    info = info.Replace("▽", dr["wname"].ToString());
                    info = info.Replace("⌒", dr["bbname"].ToString());
                    // stime must hold at least four characters in HHmm form, so "0930" becomes
                    // "09:30". A shorter value throws, which ends the caller's pass.
                    shijian = shijian.Substring(0, 2) + ":" + shijian.Substring(2, 2);
                    // sendtime is today's date at the rule's time, even when that time has already
                    // passed.
                    string dtnow = DateTime.Now.ToString("yyyy-MM-dd") + " " + shijian;
                    // Rows written here get smstate 0 and an empty shop_name, unlike the 1 or 2
                    // that smsSend writes.
                    sql = "INSERT INTO z_sms_waitsend(telnum, telcontent, sendtime, opertime, smstate, shop_code, shop_name, yx,ms_remarks) VALUES ('" + SafeSql(number) + "','"
                        + SafeSql(info) + "','" + SafeSql(dtnow) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "',0,'" + SafeSql(shop_code) + "','',0,'')";
                    // An identical statement is added only once. This drops the second copy when
                    // wphone and mphone hold the same number, or when two joined rows give the
                    // same text within the same minute.
                    if (!list.Contains(sql)) { list.Add(sql); }
                    info = "";
                }
            }
        }
        /// <summary>
        /// Works like InsertMsmTel, but sends info unchanged, with no placeholder replacement.
        /// </summary>
        private void InsertMsmAll(List<string> list, string number, DataRow dr, string shijian, string info, string shop_code)
        {
            if (number != "")
            {
                if (number.Length >= 8 && number.Length <= 15)
                {
                    string sql = "";
                    // The same HHmm rule holds here: fewer than four characters throws.
                    shijian = shijian.Substring(0, 2) + ":" + shijian.Substring(2, 2);
                    string dtnow = DateTime.Now.ToString("yyyy-MM-dd") + " " + shijian;
                    sql = "INSERT INTO z_sms_waitsend(telnum, telcontent, sendtime, opertime, smstate, shop_code, shop_name, yx,ms_remarks) VALUES ('" + SafeSql(number) + "','"
                        + SafeSql(info) + "','" + SafeSql(dtnow) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "',0,'" + SafeSql(shop_code) + "','',0,'')";
                    if (!list.Contains(sql)) { list.Add(sql); }
                    info = "";
                }
            }
        }
        #endregion
        #endregion
        #region private method
        /// <summary>
        /// Created once, when the type is first used. The private constructor stops other code from
        /// making a second instance.
        /// </summary>
        private static readonly MessageSendService instance = new MessageSendService();

        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        private static string SafeSql(object value)
        {
            // Null becomes an empty string. Any other value is turned into text and escaped by
            // MySqlHelper.EscapeString, so it can sit inside the single-quoted literals built
            // above.
            return value == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value.ToString());
        }
        #endregion
    }
}
