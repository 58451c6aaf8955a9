/*
 * Serves the ERP client contract from one shared instance. It admits client logins and keeps one
 * callback per user ID in the static LoginMonitors table, then uses those callbacks to push
 * remote-login, network, alert-check and reminder notices back to clients. The other methods
 * either build SQL text from caller-supplied table names, column values and where fragments and
 * run it through DbHelperMySQL or ExeSqlDal, or send sorted key/value pairs to DorvaTixApi for the
 * CRM, VIP and head-office calls and turn the replies into DataSets. Every method that touches
 * LoginMonitors locks that dictionary, and a callback that throws during a broadcast or a reminder
 * has its user's entry removed. The CRM and VIP calls run only when the matching Web config switch
 * trims to the text "1".
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;
using FenviRio;
using FenviRio.DBUtility;
using FenviRio.MySqlDal;
using FenviRio.Service;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

namespace FenviRio.ContractImpl
{
    /// <summary>
    /// Implements IErpContract with a private constructor, so the static Instance is the only
    /// ErpImpl that gets handed out. The login table is static and is therefore shared no matter
    /// how the class is reached.
    /// </summary>
    public class ErpImpl : IErpContract
    {
        //登录监视
        public class LoginMonitor
        {
            /// <summary>
            /// A LoginMonitor pairs the operator who logged in with the callback channel taken from
            /// that login's WCF operation context. LoginERP builds a new monitor for each login
            /// rather than editing an existing entry.
            /// </summary>
            private CurrentOperater _Operator = null;
            public CurrentOperater Operator
            {
                get { return _Operator; }
                set { _Operator = value; }
            }
            /// <summary>
            /// Every server-to-client notice goes through this channel. A client that has gone away
            /// shows up as an exception when a notice is sent.
            /// </summary>
            IErpCallback m_CallBack = null;
            public DorvaTixCommon.Contract.IErpCallback CallBack
            {
                get { return m_CallBack; }
                set { m_CallBack = value; }
            }

        }

        static log4net.ILog logger = LogManager.GetLogger(typeof(ErpImpl));
        private ErpImpl()
        { }
        /// <summary>
        /// Created once when the type is initialised. Because the constructor is private, this is
        /// the only ErpImpl object.
        /// </summary>
        private static readonly ErpImpl instance = new ErpImpl();

        public static ErpImpl Instance
        {
            get
            {
                return instance;
            }
        }
        /// <summary>
        /// Maps a user ID to that user's live login, so each user holds at most one monitor and a
        /// second login replaces the first. The field is public and static, so every method in this
        /// class locks the dictionary itself before reading or changing it.
        /// </summary>
        public static Dictionary<string, LoginMonitor> LoginMonitors = new Dictionary<string, LoginMonitor>();
        /// <summary>
        /// 登录系统
        /// </summary>
        /// <param name="operater"></param>
        /// <returns></returns>
        public bool LoginERP(CurrentOperater operater)
        {
            // The client's remote address and its callback channel both come from the current WCF
            // operation context, so this method only works when called inside a service call.
            OperationContext context = OperationContext.Current;
            RemoteEndpointMessageProperty prop = context.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            IErpCallback callback = OperationContext.Current.GetCallbackChannel<IErpCallback>();
            // prop is null when the message has no remote endpoint property, and clientip is then
            // null too.
            string clientip = prop?.Address;
            // With Authorize set to "outernet", any address is accepted. With any other setting,
            // only addresses accepted by InnerIP.isInnerIP get through; all others get false and
            // are not registered.
            if (Server.Instance.ServerConfig.Authorize == "outernet")
            {

            }
            else
            {
                if (InnerIP.isInnerIP(clientip))
                {
                    System.Console.WriteLine(clientip + "    内网");
                }
                else
                {

                    return false;
                }
            }



            lock (LoginMonitors)
            {
                if (!LoginMonitors.ContainsKey(operater.UserID))
                {
                    LoginMonitor Monitor = new LoginMonitor();
                    Monitor.CallBack = callback;
                    Monitor.Operator = operater;
                    LoginMonitors.Add(operater.UserID, Monitor);
                }
                else
                {
                    // The earlier session for the same user is notified before its monitor is
                    // overwritten. NotifyRemoteLogin takes the same lock again, which C# allows on
                    // the same thread, and it swallows any failure, so the new login still
                    // succeeds.
                    NotifyRemoteLogin(operater.UserID);
                    LoginMonitor Monitor = new LoginMonitor();
                    Monitor.CallBack = callback;
                    Monitor.Operator = operater;
                    LoginMonitors[operater.UserID] = Monitor;
                }
            }

            return true;
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="operater"></param>
        public void ExitERP(CurrentOperater operater)
        {
            // Only the operator's UserID is used. If that user is not in the table, the call
            // simply returns.
            lock (LoginMonitors)
            {
                try
                {
                    if (LoginMonitors.ContainsKey(operater.UserID))
                    {
                        LoginMonitors.Remove(operater.UserID);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 另一处登陆通知
        /// </summary>
        /// <param name="number"></param>
        public void NotifyRemoteLogin(string number)
        {
            lock (LoginMonitors)
            {
                try
                {
                    // Throws KeyNotFoundException when number has no entry, or a channel exception
                    // when the client is gone. Both are ignored, and unlike the broadcasts below,
                    // the entry is not removed.
                    LoginMonitors[number].CallBack.NotifyRemoteLogin();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 服务器断开通知
        /// </summary>
        public void PGetNetWork(string value)
        {
            lock (LoginMonitors)
            {
                // Failing keys are collected and removed after the loop, because removing from a
                // Dictionary while enumerating it throws InvalidOperationException.
                List<string> removeKeys = new List<string>();
                foreach (KeyValuePair<string, LoginMonitor> monitor in LoginMonitors)
                {
                    try
                    {
                        // Every connected client receives the same value, and a client whose
                        // callback throws is treated as disconnected.
                        monitor.Value.CallBack.GetNetWork(value);
                    }
                    catch (Exception)
                    {
                        removeKeys.Add(monitor.Key);
                    }
                }
                foreach (string key in removeKeys)
                {
                    LoginMonitors.Remove(key);
                }
            }
        }
        public void NotifyNewAlertLog(System.DateTime time)
        {
            lock (LoginMonitors)
            {
                // Uses the same broadcast-and-prune pattern as PGetNetWork, passing the alert time
                // to each client's Check callback.
                List<string> removeKeys = new List<string>();
                foreach (KeyValuePair<string, LoginMonitor> monitor in LoginMonitors)
                {
                    try
                    {
                        monitor.Value.CallBack.Check(time);
                    }
                    catch (Exception)
                    {
                        removeKeys.Add(monitor.Key);
                    }
                }
                foreach (string key in removeKeys)
                {
                    LoginMonitors.Remove(key);
                }
            }
        }

        public void NotifyNewMessage(string staffnumber, int id, string title, string info)
        {
            lock (LoginMonitors)
            {
                // sql stays empty only when the reminder reached a connected client. If the staff
                // member is not logged in, or the callback fails, the reminder row's state is set
                // to 0; id is an int, so the concatenation yields a plain number.
                string sql = "";
                try
                {
                    if (LoginMonitors.ContainsKey(staffnumber))
                    {
                        LoginMonitors[staffnumber].CallBack.NotifyRemindInfo(id,title, info);
                    }
                    else
                        sql = "update z_message_remind set state = 0 where id = " + id;
                }
                catch (Exception)
                {
                    // A failing callback means the client is gone, so its monitor is dropped as
                    // well.
                    LoginMonitors.Remove(staffnumber);
                    sql = "update z_message_remind set state = 0 where id = " + id;
                }
                if (sql != "")
                {
                    // This update runs while the lock is still held, so other login and
                    // notification calls wait until it finishes.
                    ExeSqlDal.Instance.ExecuteSql(sql);
                }
            }
        }
        /// <summary>
        /// 添加操作记录
        /// </summary>
        /// <param name="oprecord"></param>
        public void AddOpRecord(OpRecord oprecord)
        {
            // Tags the record with the model name "erp" before handing it to OperationService,
            // which changes the caller's object.
            oprecord.Model = "erp";
            OperationService.Instance.PushNewAlert(oprecord);
        }

        #region 对接接口
        /// <summary>
        /// 添加同步至crm
        /// </summary>
        /// <param name="crmaddress"></param>
        /// <param name="parameter"></param>
        public void addSynCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter)
        {
            // When ConnectCrm trims to "1", the request is wrapped in a CrmHandle and passed to
            // ClientService. Otherwise the call does nothing and reports nothing.
            if (Server.Instance.ServerConfig.Web.ConnectCrm.Trim() == "1")
            {
                CrmHandle crmhandle = new CrmHandle()
                {
                    Crmaddress = crmaddress,
                    Parameter = parameter,
                };
                ClientService.Instance.addSynCrm(crmhandle);
            }

        }

        /// <summary>
        /// 写入crm的接口--2017.11.23
        /// </summary>
        /// <param name="crmaddress"></param>
        /// <param name="parameter"></param>
        public DataSet addCrm(DorvaTixCommon.Util.BaseCrmAddress crmaddress, Dictionary<string, string> parameter)
        {
            // Returns null, not an empty DataSet, when the CRM link is switched off.
            if (Server.Instance.ServerConfig.Web.ConnectCrm.Trim() == "1")
            {
                Dictionary<string, string> para = new Dictionary<string, string>();
                string postString = "";
                if (parameter != null)
                {

                    // Pairs are sorted by key with the default string comparer and joined as
                    // key=value text. For {b:2, a:1} this builds "&a=1&b=2", and the leading
                    // ampersand is then cut to give "a=1&b=2".
                    foreach (var item in parameter.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value))
                    {
                        para.Add(item.Key, item.Value);
                        postString += "&" + item.Key + "=" + item.Value;
                    }

                    if (postString.Length > 0)
                        postString = postString.Substring(1);

                }

                // The configured Suxuanmxmx text is appended unchanged, even when parameter is
                // null and the joined string is empty.
                postString += Server.Instance.ServerConfig.Web.Suxuanmxmx;

                // para carries the pairs as a dictionary, while postString carries their joined
                // text plus the suffix. resToTable turns the reply into the returned DataSet.
                return DorvaTixApi.Instance.resToTable(DorvaTixApi.Instance.PostCrm(crmaddress, para, postString));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 添加至VIP接口
        /// </summary>
        /// <param name="vipaddress"></param>
        /// <param name="parameter"></param>
        public void addSynVip(BaseVipAddress vipaddress, Dictionary<string, string> parameter)
        {
            // Works like addSynCrm, but is gated on ConnectVip and queues a VipHandle.
            if (Server.Instance.ServerConfig.Web.ConnectVip.Trim() == "1")
            {
                VipHandle viphandle = new VipHandle()
                {
                    Vipaddress = vipaddress,
                    Parameter = parameter,
                };
                ClientService.Instance.addSynVip(viphandle);
            }
        }

        /// <summary>
        /// 获取vip td.vipcard的值
        /// </summary>
        /// <param name="vipaddress"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DataSet getVipInterface(BaseVipAddress vipaddress, Dictionary<string, string> parameter)
        {
            // Builds the same sorted post string as addCrm and sends it through PostVip. Returns
            // null when ConnectVip is not "1".
            if (Server.Instance.ServerConfig.Web.ConnectVip.Trim() == "1")
            {
                Dictionary<string, string> para = new Dictionary<string, string>();
                string postString = "";
                if (parameter != null)
                {

                    foreach (var item in parameter.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value))
                    {
                        para.Add(item.Key, item.Value);
                        postString += "&" + item.Key + "=" + item.Value;
                    }

                    if (postString.Length > 0)
                        postString = postString.Substring(1);

                }
                postString += Server.Instance.ServerConfig.Web.Suxuanmxmx;

                return DorvaTixApi.Instance.resToTable(DorvaTixApi.Instance.PostVip(vipaddress, para, postString));


            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 总部操作接口
        /// </summary>
        /// <param name="addresstype"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public DataSet getBaseSet(DorvaTixCommon.Util.BaseAddress addresstype, Dictionary<string, string> parameter)
        {
            // Unlike the CRM and VIP calls, this method has no config switch and always posts to
            // DorvaTixApi.Post.
            Dictionary<string, string> para = new Dictionary<string, string>();
            string postString = "";
            if (parameter != null)
            {

                foreach (var item in parameter.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value))
                {
                    para.Add(item.Key, item.Value);
                    postString += "&" + item.Key + "=" + item.Value;
                }

                if (postString.Length > 0)
                    postString = postString.Substring(1);

            }
            postString += Server.Instance.ServerConfig.Web.Suxuanmxmx;
            return DorvaTixApi.Instance.resToTable(DorvaTixApi.Instance.Post(addresstype, para, postString));
        }
        /// <summary>
        /// 获取全部店铺
        /// </summary>
        /// <returns></returns>
        public DataSet getAllShop()
        {
            // Returns an empty table with only id and shopname columns, without making any query.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("shopname");
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
        #endregion
        /// <summary>
        /// 添加消费内容
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool addconsumptioncontent(DataSet content)
        {
            List<string> list = new List<string>();
            List<MySqlParameter[]> parms = new List<MySqlParameter[]>();
            // Only the first table of content is read. Each row yields one INSERT and one
            // parameter array at the same list index, so ExecuteSqlTran can pair each statement
            // with its parameters.
            DataTable dt = content.Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Numeric columns (sorting, amount, page and sheet counts, price, cost, total,
                // issources, servicenumber) are spliced into the text as their ToString values.
                // Text columns go through @ parameters, an empty package_per becomes 0, and
                // create_time is the server's current local time.
                string sql = "INSERT INTO c_consumptioncontent (orderId, customerid, sorting, categories, consumption_name, amount, remarks, transfer_certificate,\r\n                item_pagecount, item_sheetscount, size,  price, cost, total, shop_code,shop_name, issources,package_per,create_time,servicenumber ) VALUES(@orderId, @customerid, " + dt.Rows[i]["sorting"] + ", @categories, @consumption_name," + dt.Rows[i]["amount"] + ", @remarks, @transfer_certificate, " + dt.Rows[i]["item_pagecount"] + ", " + dt.Rows[i]["item_sheetscount"] + ", @size," + dt.Rows[i]["price"] + ", " + dt.Rows[i]["cost"] + ", " + dt.Rows[i]["total"] + ", @shop_code, @shop_name, " + dt.Rows[i]["issources"] + "," + (dt.Rows[i]["package_per"].ToString() == "" ? "0" : dt.Rows[i]["package_per"].ToString()) + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'," + dt.Rows[i]["servicenumber"] + ")";
                list.Add(sql);
                parms.Add(RowParams(dt.Rows[i], "orderId", "customerid", "categories", "consumption_name", "remarks", "transfer_certificate", "size", "shop_code", "shop_name"));
            }
            return DbHelperMySQL.ExecuteSqlTran(list, parms) > 0;
        }
        /// <summary>
        /// 行中各列的值(按原样的文本)作为同名参数
        /// </summary>
        private static MySqlParameter[] RowParams(DataRow row, params string[] columns)
        {
            // Each named column becomes a parameter named @ plus the column name, holding the
            // cell's text. A DBNull cell becomes an empty string, and a column missing from the
            // row makes the DataRow indexer throw.
            return columns.Select(c => new MySqlParameter("@" + c, row[c].ToString())).ToArray();
        }
        /// <summary>
        /// 修改消费内容
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool alertconsumptioncontent(DataSet content)
        {
            List<string> list = new List<string>();
            List<MySqlParameter[]> parms = new List<MySqlParameter[]>();
            DataTable dt = content.Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows are matched on orderId, sorting, consumption_name and issources together.
                // Only amount, certificate, page and sheet counts, size, price, total, remarks and
                // servicenumber change, so cost and the shop fields keep their stored values.
                string sql = "UPDATE c_consumptioncontent SET amount=" + dt.Rows[i]["amount"] + ",transfer_certificate= @transfer_certificate,item_pagecount = " + dt.Rows[i]["item_pagecount"] + ",item_sheetscount = " + dt.Rows[i]["item_sheetscount"] + ",size = @size,price = " + dt.Rows[i]["price"] + ",total = " + dt.Rows[i]["total"] + ",remarks = @remarks,servicenumber = " + dt.Rows[i]["servicenumber"] + "  WHERE orderId = @orderId and sorting = " + dt.Rows[i]["sorting"] + " and consumption_name = @consumption_name and issources = " + dt.Rows[i]["issources"] + "";
                list.Add(sql);
                parms.Add(RowParams(dt.Rows[i], "transfer_certificate", "size", "remarks", "orderId", "consumption_name"));
            }
            return DbHelperMySQL.ExecuteSqlTran(list, parms) > 0;
        }
        /// <summary>
        /// 获取人员的职能
        /// </summary>
        /// <returns></returns>
        public DataSet getPersonDuty(PersonDuty person, string shopid)
        {
            DataSet ds = new DataSet();
            try
            {
                // Asks head office for the staff of the given shop whose work type equals the enum
                // description of person.
                Dictionary<string, string> para = new Dictionary<string, string>();
                para.Add("shop_code", shopid);
                para.Add("work_type", DorvaTixApi.Instance.Enumhelper.GetDescription(person));
                DataSet result = getBaseSet(DorvaTixCommon.Util.BaseAddress.Person, para);
                // When the reply's second table has any rows, an empty table with id, StaffID and
                // StaffName columns is returned instead of the staff list.
                DataTable resultdt = result.Tables[1];
                if (resultdt.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("id");
                    dt.Columns.Add("StaffID");
                    dt.Columns.Add("StaffName");

                    ds.Tables.Add(dt);
                    return ds;
                }
                // Otherwise the first table's staffname and staffnumber columns are renamed in
                // place and a copy is returned, so callers see StaffName and StaffID.
                result.Tables[0].Columns["staffname"].ColumnName = "StaffName";
                result.Tables[0].Columns["staffnumber"].ColumnName = "StaffID";
                ds.Tables.Add(result.Tables[0].Copy());
                return ds;
            }
            catch
            {
                // Any exception, including a reply with fewer than two tables or without the
                // expected columns, falls back to the same empty three-column table.
                DataTable dt = new DataTable();
                dt.Columns.Add("id");
                dt.Columns.Add("StaffID");
                dt.Columns.Add("StaffName");
                ds.Tables.Add(dt);
                return ds;
            }
        }
        /// <summary>
        /// 生成新的客户编号
        /// </summary>
        /// <returns></returns>
        public string getCustomerNewID()
        {
            // Returns a new GUID in its default 36-character hyphenated form, without any database
            // lookup.
            return Guid.NewGuid().ToString();
        }

        public string getorderID(string shopCode, string sn)
        {

            // Only the shop's latest order by id is read.
            string sql = "select orderId from c_customerorder where shop_code = @shopCode order by id desc limit 1";

            DataTable dt = DbHelperMySQL.Query(sql, new MySqlParameter("@shopCode", shopCode)).Tables[0];
            string orderid = "";
            if (dt.Rows.Count > 0)
            {
                // That order id is continued only when it starts with sn and is longer than 10
                // characters. Otherwise numbering starts over.
                if (dt.Rows[0][0].ToString().StartsWith(sn) && dt.Rows[0][0].ToString().Length > 10)
                {
                    orderid = dt.Rows[0][0].ToString();
                }
            }
            if (orderid == "")
            {
                // With no usable earlier id, the result is sn, then today's date as yyMMdd, then
                // 00001.
                return sn + DateTime.Now.ToString("yyMMdd") + "00001";
            }
            else
            {
                try
                {
                    // The last five characters of the previous id are read as a counter and
                    // incremented. For sn "SH" and a previous id of "SH" plus six date digits plus
                    // "00007", the result is "SH" plus today's yyMMdd plus "00008". The date part
                    // of the previous id is not compared, and past 99999 the counter prints as six
                    // digits.
                    return sn + DateTime.Now.ToString("yyMMdd") + (Convert.ToInt32(orderid.Substring(orderid.Length - 5)) + 1).ToString().PadLeft(5, '0');
                }
                catch (Exception)
                {
                    // A non-numeric tail makes Convert.ToInt32 throw, and numbering restarts at
                    // 00001.
                    return sn + DateTime.Now.ToString("yyMMdd") + "00001";
                }
            }
        }
        /// <summary>
        /// 获取消费类型
        /// </summary>
        /// <param name="shopCode"></param>
        /// <returns></returns>
        public System.Data.DataSet getConsumeType(string shopCode)
        {
            // Returns the distinct category and subtype pairs for one shop.
            string sql = "select distinct category,ckssubtype from s_consumptionitem_subtype where shop_code = @shopCode";
            return DbHelperMySQL.Query(sql, new MySqlParameter("@shopCode", shopCode));
        }
        /// <summary>
        /// 基础表单获取通用
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="shopID"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public System.Data.DataSet getDateSetting(string tableName, string shopID, string where)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            // The table name and the where text are spliced into the SQL as given, while shopID
            // goes in as a parameter. where must be a bare condition, because "and " is placed in
            // front of it.
            sqlBuilder.AppendFormat("select * from {0} where 1=1 ", tableName);
            if (!string.IsNullOrEmpty(shopID))
            {
                sqlBuilder.Append("and shop_code = @shopID ");
            }
            if (!string.IsNullOrEmpty(where))
            {
                sqlBuilder.Append("and " + where);
            }
            // @shopID is passed even when the shop filter was not added, so the same call shape
            // serves both cases.
            return DbHelperMySQL.Query(sqlBuilder.ToString(), new MySqlParameter("@shopID", shopID));
        }
        /// <summary>
        /// 删除基础表单中的数据
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="shopID"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public bool delDateSetting(string tableName, string shopID, string where)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat("delete from {0} where 1=1 ", tableName);
            if (!string.IsNullOrEmpty(shopID))
            {
                sqlBuilder.Append("and shop_code = @shopID");
            }
            if (!string.IsNullOrEmpty(where))
            {
                sqlBuilder.Append(" and " + where);
            }
            else
            {
                // An empty where refuses the delete and returns false, so this method cannot
                // delete a whole table or a whole shop's rows.
                return false;
            }
            // Deleting from s_packageset also deletes from s_package_portfolio with the same where
            // text, and both statements go to ExecuteSqlTran together. The second statement always
            // filters on shop_code, and the where text must name columns that exist in both
            // tables.
            if (tableName == "s_packageset")
            {
                string sql = "delete from s_package_portfolio where shop_code = @shopID and " + where;
                List<string> list = new List<string>();
                list.Add(sqlBuilder.ToString());
                list.Add(sql);
                return DbHelperMySQL.ExecuteSqlTran(list, new List<MySqlParameter[]> { new[] { new MySqlParameter("@shopID", shopID) }, new[] { new MySqlParameter("@shopID", shopID) } }) > 0;
            }
            // Returns true only if at least one row was removed.
            return DbHelperMySQL.ExecuteSql(sqlBuilder.ToString(), new MySqlParameter("@shopID", shopID)) > 0;
        }
        /// <summary>
        /// 添加级联基础表单
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="shopID"></param>
        /// <param name="dicCondition"></param>
        /// <param name="dicValue"></param>
        public string addDateSetting(string tablename, string shopID, Dictionary<string, object> dicCondition, Dictionary<string, object> dicValue, bool needID)
        {
            try
            {
                // When dicCondition is given, it acts as a duplicate check: a row matching all of
                // its pairs makes the method return the already-exists message without inserting.
                // An empty but non-null dictionary matches every row, so any row in the table
                // counts as a duplicate.
                if (dicCondition != null)
                {
                    StringBuilder sqlbuilder = new StringBuilder();
                    List<MySqlParameter> parms = new List<MySqlParameter>();
                    sqlbuilder.AppendFormat("select * from {0} where 1=1 ", tablename);
                    foreach (KeyValuePair<string, object> item in dicCondition)
                    {
                        // Value types are written literally. Other values become @c0, @c1 and so
                        // on, with the name taken from parms.Count before the Add, so each name
                        // matches its index. A null value throws here, and the method ends with
                        // the failure message.
                        if (item.Value.GetType().IsValueType)
                        {
                            sqlbuilder.AppendFormat(" and {0} = {1}", item.Key, item.Value);
                        }
                        else
                        {
                            sqlbuilder.AppendFormat(" and {0} = @c{1}", item.Key, parms.Count);
                            parms.Add(new MySqlParameter("@c" + parms.Count, item.Value.ToString()));
                        }
                    }
                    if (DbHelperMySQL.Query(sqlbuilder.ToString(), parms.ToArray()).Tables[0].Rows.Count > 0)
                    {
                        return "数据已存在！";
                    }
                }

                if (dicValue != null)
                {
                    StringBuilder sqlbuilder = new StringBuilder();
                    List<MySqlParameter> parms = new List<MySqlParameter>();
                    sqlbuilder.AppendFormat("insert into {0} (", tablename);
                    // Both loops walk the same unchanged dictionary, so the column list and the
                    // value list come out in the same order.
                    foreach (KeyValuePair<string, object> item in dicValue)
                    {
                        sqlbuilder.AppendFormat(item.Key + ",");
                    }
                    // setkey is always the last column and is filled with shopID, so dicValue must
                    // not contain setkey itself.
                    sqlbuilder.Append("setkey) values (");
                    foreach (KeyValuePair<string, object> item in dicValue)
                    {
                        // Values whose text contains a colon go in as parameters, and a DateTime
                        // is formatted as yyyy-MM-dd HH:mm:ss first. Other value types are written
                        // literally, and all remaining values become @v0, @v1 and so on.
                        if (item.Value.ToString().Contains(":"))
                        {
                            sqlbuilder.Append("@v" + parms.Count + ",");
                            parms.Add(new MySqlParameter("@v" + parms.Count, item.Value is DateTime ? ((DateTime)item.Value).ToString("yyyy-MM-dd HH:mm:ss") : item.Value.ToString()));
                        }
                        else if (item.Value.GetType().IsValueType)
                        {
                            sqlbuilder.Append(item.Value + ",");
                        }
                        else
                        {
                            sqlbuilder.Append("@v" + parms.Count + ",");
                            parms.Add(new MySqlParameter("@v" + parms.Count, item.Value.ToString()));
                        }
                    }
                    sqlbuilder.Append("@setkey)");
                    parms.Add(new MySqlParameter("@setkey", shopID));
                    if (needID)
                    {
                        // With needID, the insert and select @@identity run in one query, and the
                        // first cell, the new row's identity, is returned as text.
                        return DbHelperMySQL.Query(sqlbuilder.ToString() + " ; select @@identity ", parms.ToArray()).Tables[0].Rows[0][0].ToString();
                    }
                    else
                    {
                        // Without needID, an empty string means the insert succeeded.
                        if (DbHelperMySQL.ExecuteSql(sqlbuilder.ToString(), parms.ToArray()) > 0)
                        {
                            return "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string x = ex.Message.ToString();
            }
            // Reached on any exception, when dicValue is null, or when no row was inserted. The
            // exception message is not passed back to the caller.
            return "数据增加失败";
        }
        /// <summary>
        /// ERP生成订单的接口
        /// </summary>
        /// <returns></returns>
        public bool bill(List<string> sqlList)
        {
            // Passes the caller's statements to ExeSqlDal.ExecuteSqlTran and reports whether it
            // returned more than zero.
            return ExeSqlDal.Instance.ExecuteSqlTran(sqlList) > 0;
        }
        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public System.Data.DataSet exeSql(string sql)
        {
            return ExeSqlDal.Instance.GetList(sql);
        }
        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool runsql(string sql)
        {
            // Uses >= 0, so a statement that touches no rows still counts as success.
            return ExeSqlDal.Instance.ExecuteSql(sql) >= 0;
        }

        /// <summary>
        /// 基础表单修改
        /// </summary>
        /// <param name="tablename">表名</param>
        /// <param name="oldname">修改前内容</param>
        /// <param name="newname">修改后内容</param>
        /// <param name="columes">改变的字段名</param>
        /// <param name="shopid">店号ID</param>
        /// <returns></returns>
        public bool alertbaseSet(string tablename, string oldname, string newname, string columes, string shopid)
        {
            // Renames a value in one column for one shop. Table and column names are spliced into
            // the text, while the old value, new value and shop go through parameters; returns
            // true only if at least one row changed.
            string sql = "update " + tablename + " set " + columes + " = @newname where shop_code = @shopid and " + columes + " = @oldname";
            return DbHelperMySQL.ExecuteSql(sql, new MySqlParameter("@newname", newname), new MySqlParameter("@shopid", shopid), new MySqlParameter("@oldname", oldname)) > 0;
        }
        /// <summary>
        /// 联动修改项目类型表
        /// </summary>
        /// <param name="oldname"></param>
        /// <param name="newname"></param>
        /// <param name="shopid"></param>
        /// <param name="newtype"></param>
        /// <param name="canupdate"></param>
        /// <returns></returns>
        public bool alertconsumptionitemsubtypetable(string oldname, string newname, string shopid, string newtype, short canupdate)
        {
            List<string> list = new List<string>();
            // Deletes the old subtype rows and inserts one new row, so a rename and a category
            // change happen together. setkey receives the shop id, and canupdate is written as a
            // number.
            list.Add("delete from s_consumptionitem_subtype where ckssubtype = '" + oldname + "' and shop_code = '" + shopid + "'");
            list.Add(string.Format("insert into s_consumptionitem_subtype (category,ckssubtype,shop_code,setkey,iscanupdate) values ('{0}','{1}','{2}','{3}',{4})", newtype, newname, shopid, shopid, canupdate));
            return ExeSqlDal.Instance.ExecuteSqlTran(list) > 0;
        }
        /// <summary>
        /// 保存成品详情
        /// </summary>
        /// <param name="ds">成品详情内容</param>
        /// <param name="package_name">成品名字</param>
        /// <param name="shop_code">店号</param>
        /// <returns></returns>
        public bool SavePackagePro(DataSet ds, string package_name, string shop_code)
        {
            List<string> lstr = new List<string>();
            // Deletes the package's existing portfolio and rebuilds it from every row of the first
            // table, then sets package_cost in s_packageset to the summed cost.
            lstr.Add("delete from s_package_portfolio where package_name = '" + package_name + "' and shop_code = '" + shop_code + "'");
            DataTable dt = ds.Tables[0];
            decimal total_cost;
            total_cost = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row adds amount times item_costs to the cost: amounts 2 and 1 with costs
                // 3.5 and 10 give 2*3.5 + 1*10 = 17. amount must parse as an int, or int.Parse
                // throws before any SQL runs.
                total_cost = total_cost + (int.Parse(dt.Rows[i]["amount"].ToString()) * decimal.Parse(dt.Rows[i]["item_costs"].ToString()));
                // Each insert uses the row's own package_name, while the delete and the cost
                // update use the package_name argument.
                lstr.Add("INSERT INTO s_package_portfolio (package_name, sequence, category, ckssubtype, Item_name, item_price, amount, item_pagecount, item_sheetscount, isconversion, item_costs, outprice, outmeasure, shop_code, setkey) VALUES ('" + dt.Rows[i]["package_name"] + "', " + dt.Rows[i]["sequence"] + ", '" + dt.Rows[i]["category"] + "', '" + dt.Rows[i]["ckssubtype"] + "', '" + dt.Rows[i]["Item_name"] + "', " + dt.Rows[i]["item_price"] + "," + dt.Rows[i]["amount"] + ", " + dt.Rows[i]["item_pagecount"] + ", " + dt.Rows[i]["item_sheetscount"] + ", " + dt.Rows[i]["isconversion"] + ", " + dt.Rows[i]["item_costs"] + ", " + dt.Rows[i]["outprice"] + ", '" + dt.Rows[i]["outmeasure"] + "', '" + shop_code + "', '" + shop_code + "')");
            }
            lstr.Add("update s_packageset set package_cost = " + total_cost + " where package_name = '" + package_name + "' and shop_code = '" + shop_code + "'");
            int i1 = ExeSqlDal.Instance.ExecuteSqlTran(lstr);
            return i1 > 0;
        }
        /// <summary>
        /// 修改项目设置
        /// </summary>
        /// <param name="oldname"></param>
        /// <param name="stake"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public bool alertitem(string oldname, s_consumptionitem stake, string shopid)
        {
            List<string> list = new List<string>();
            string sql1 = "INSERT INTO s_consumptionitem (category, ckssubtype, item_name, item_size, item_pagecount, item_sheetscount, item_costs, item_price, isconversion, item_remark, iscanuse, shop_code, setkey, iscanupdate, outprice, outmeasure)\r\nVALUES( '" + stake.category + "', '" + stake.ckssubtype + "', '" + stake.item_name + "', '" + stake.item_size + "', " + stake.item_pagecount + ", " + stake.item_sheetscount + ", " + stake.item_costs + ", " + stake.item_price + ", " + stake.isconversion + ", '" + stake.item_remark + "', " + stake.iscanuse + ", '" + shopid + "', '" + shopid + "', " + stake.iscanupdate + ", " + stake.outprice + ", '" + stake.outmeasure + "')";
            // The delete is listed before the insert, so when oldname equals the new item_name,
            // the fresh row is not removed right after being written.
            list.Add("delete from s_consumptionitem where item_name = '" + oldname + "' and shop_code = '" + shopid + "'");
            list.Add(sql1);
            return ExeSqlDal.Instance.ExecuteSqlTran(list) > 0;
        }
        /// <summary>
        /// 通过客资where来获取客资信息
        /// </summary>
        /// <returns></returns>
        public DataSet getDateGuestinfo(string where)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat(@"SELECT id, customer_number, customer_name, customer_sex, customer_tel, customer_wechat, customer_weibo, customer_qq, province_id, province, city_id,
 city, county_id, county, customer_address, mate_name, mate_sex, mate_tel, mate_wechat, mate_weibo, mate_qq, consultation_type, customer_cource,
  customer_intention, customer_orderaddress, customer_area, op_signinfo, op_signday, 
  customer_birthday, mate_birthday, wedding_date, dj_staff, fp_staff, sales_staff, dj_day, fp_day, yjd_day, syjd_day, yp_day, order_day, 
  order_number, last_trackday, creator_day, customer_remark, shop_name, shop_code, setkey,CASE is_fp WHEN 1 THEN '已分配' else  '未分配' END AS is_fp,  CASE is_intostore WHEN 1 THEN '已进店' else  '' END AS is_intostore ,
CASE is_success WHEN 1 THEN '成交' else  '' END AS is_success,CASE is_valid WHEN 2 THEN '无效' else  '' END AS is_valid,CASE is_loss WHEN 1 THEN '流失' else  '' END AS is_loss,statusremark,shop_codeZD,shop_nameZD ,from_index,customer_from,brandid,bbname,bbithdate,bbsex,yc_day,bb_hospital 
	FROM c_guestinfo where 1=1 ");
            if (!string.IsNullOrEmpty(where))
            {
                // where is appended after "and ", so it must be a bare condition. The CASE columns
                // return display labels instead of the stored flag values.
                sqlBuilder.Append("and " + where);
            }
            return ExeSqlDal.Instance.GetList(sqlBuilder.ToString());
        }
        /// <summary>
        /// 获取客资统计
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet getDateGuestinfoCount(string where)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(where))
            {
                where = " and " + where;
            }
            // where is repeated in each of six UNION ALL branches, giving six rows of distinct
            // customer_number counts labelled all, new, not in store, in store without a deal,
            // deal done and lost. The "new" row also requires is_valid=1, no loss flag and an
            // empty op_signinfo.
            sqlBuilder.AppendFormat(" select count(distinct customer_number) as 数量,'所有客资' as 类型 from c_guestinfo where 1=1 " + where +
                "  \r\n union all select count(distinct customer_number) as 数量,'新进客资' as 类型 from c_guestinfo where 1=1 " + where + " and is_intostore=2 and is_success=2 and is_valid=1  and (is_loss<>1 or is_loss is null) and (op_signinfo='' or op_signinfo is null)   \r\n union all select count(distinct customer_number) as 数量,'未进店' as 类型 from c_guestinfo where 1=1 " + where + " and is_intostore=2  \r\n union all select count(distinct customer_number) as 数量,'进店未成' as 类型 from c_guestinfo where 1=1 " + where + " and is_intostore=1 and is_success=2  \r\n union all select count(distinct customer_number) as 数量,'已成交' as 类型 from c_guestinfo where 1=1 " + where + " and is_success=1   \r\n union all select count(distinct customer_number) as 数量,'流失客资' as 类型 from c_guestinfo where 1=1 " + where + " and is_loss=1 \r\n ");
            return ExeSqlDal.Instance.GetList(sqlBuilder.ToString());
        }
        /// <summary>
        /// 获取礼服租赁信息
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="orderId"></param>
        /// <param name="dressNumber"></param>
        /// <param name="shopCode"></param>
        /// <returns></returns>
        public DataSet DressUseInfo(DateTime start, DateTime end, string orderId, string dressNumber, string shopCode)
        {
            // Widens the window to whole days, from 00:00:00 on the start day to 23:59:59 on the
            // end day.
            DateTime startTime = DateTime.Parse(start.ToString("yyyy-MM-dd") + " 00:00:00");
            DateTime endTime = DateTime.Parse(end.ToString("yyyy-MM-dd") + " 23:59:59");
            if (orderId == "")
            {
                // A lease overlaps when it covers the window start, covers the window end, or lies
                // strictly inside the window. For a window of days 5 to 7, a lease from day 6 to
                // day 9 matches through the second test.
                string sql = String.Format("select * from c_formal_dress_lease where shop_code = '{2}' and formaldressnum = '{3}' and ((lease_date <= '{0}' and  return_date >= '{0}') or (lease_date <= '{1}' and  return_date >= '{1}') or (lease_date > '{0}' and  return_date < '{1}'))", startTime.ToString("yyyy-MM-dd HH:mm:ss"), endTime.ToString("yyyy-MM-dd HH:mm:ss"), shopCode, dressNumber).ToString();
                return ExeSqlDal.Instance.GetList(sql);
            }
            else
            {
                // When an orderId is given, leases belonging to that order are left out, so an
                // order's own booking does not count as a conflict.
                string sql = String.Format("select * from c_formal_dress_lease where shop_code = '{2}' and formaldressnum = '{3}' and orderId <> '{4}' and ((lease_date <= '{0}' and  return_date >= '{0}') or (lease_date <= '{1}' and  return_date >= '{1}') or (lease_date > '{0}' and  return_date < '{1}'))", startTime.ToString("yyyy-MM-dd HH:mm:ss"), endTime.ToString("yyyy-MM-dd HH:mm:ss"), shopCode, dressNumber, orderId).ToString();
                return ExeSqlDal.Instance.GetList(sql);
            }
        }

        /// <summary>
        /// 发送即时短信
        /// </summary>
        /// <param name="sms"></param>
        public void sendMessageimmediately(DorvaTixCommon.Contract.SMSModel sms)
        {
            // Hands the SMS to MessageSendService and returns without passing any result back.
            MessageSendService.Instance.PushNewSmS(sms);
        }

        #region 短信提醒

        /// <summary>
        /// 增加短信提醒
        /// </summary>
        /// <param name="sms"></param>
        /// <returns></returns>
        public bool addMessageRemind(MessageMind sms)
        {
            List<string> list = new List<string>();
            List<MySqlParameter[]> parms = new List<MySqlParameter[]>();
            // Staffnumber is split on commas with empty entries dropped, so "A,,B," yields two
            // reminders. Each has state 0 and the same title, info and senddate text.
            string[] staffnumberlist = sms.Staffnumber.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < staffnumberlist.Length; i++)
            {
                string sql = "INSERT INTO z_message_remind (staffnumber, title, info, senddate, state, operrecord) VALUES(@staffnumber, @title, @info, @senddate, 0, 0)";
                list.Add(sql);
                parms.Add(new[] { new MySqlParameter("@staffnumber", staffnumberlist[i]), new MySqlParameter("@title", sms.Title), new MySqlParameter("@info", sms.Info), new MySqlParameter("@senddate", sms.Senddate.ToString()) });
            }
            // With no staff numbers left there is nothing to insert, and false is returned.
            if (list.Count > 0)
            {
                return DbHelperMySQL.ExecuteSqlTran(list, parms) > 0;
            }
            else
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// 通过日志的连接字符串来执行sql
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet exeSqlforLog(string sql)
        {
            return DbHelperMySQL.QueryLog(sql);
        }

        public bool updateshareshoplist(string orderId, string ShopCode)
        {
            try
            {
                // A missing order makes Rows[0] throw, which is caught and gives false.
                string sql = "select shareshoplist from c_customerorder where orderid = '" + orderId + "'";
                string shareshoplist = DbHelperMySQL.Query(sql).Tables[0].Rows[0][0].ToString();
                // The test is a plain substring match on the stored text. When ShopCode is found,
                // nothing is written and true is returned.
                if (shareshoplist.Contains(ShopCode))
                {
                    return true;
                }
                else
                {
                    // Appends the code wrapped in commas, so an empty list becomes ",S01," and a
                    // second code gives ",S01,,S02,".
                    shareshoplist = shareshoplist + "," + ShopCode + ",";
                    return DbHelperMySQL.ExecuteSql("update c_customerorder set shareshoplist = '" + shareshoplist + "' where orderid = '" + orderId + "'") > 0;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
