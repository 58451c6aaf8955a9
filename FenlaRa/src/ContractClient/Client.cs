/*
 * Acts as the one client-side gateway to two duplex net.tcp services. It loads connection settings
 * from an XML file, keeps both service proxies alive with a shared timer, and forwards each
 * contract call to the matching proxy. It also implements the callback contracts, so server pushes
 * (server time, reminders, remote login, network timing) arrive here and are re-raised on the UI
 * threads of the subscribing controls. Lookup data such as shops, order-taking points, sources,
 * areas, consumption types and intents is fetched once, cached in fields and handed out as copies.
 * Callers should run InitConfig, then OpenCommunication, and use the forwarding methods only after
 * the first successful connect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorvaTixCommon.Util;
using DorvaTixCommon.Contract;
using System.Data;
using DorvaTixCommon.Model;
using DorvaTixCommon.Config;
using System.IO;
using System.Xml.Serialization;
using System.Threading;
using System.Windows.Forms;

namespace FenlaRa.ContractClient
{
    /// <summary>
    /// Implements both service contracts by forwarding and both callback contracts, so one object
    /// serves forms as the request entry point and serves the proxies as their callback target.
    /// </summary>
    public class Client : IErpContract, IErpCallback, IErpExtendContract,IErpExtendCallback
    {
        /// <summary>
        /// Eagerly created instance reached through Instance; both proxies are given this object as
        /// their callback handler, so every server push lands on this one instance.
        /// </summary>
        private static readonly Client instance=new Client();

        /// <summary>
        /// Proxy for the main service. It is null until a timer tick connects, and it is replaced
        /// whenever it is found Faulted, so other code must not keep its own reference to it.
        /// </summary>
        private ErpClient m_ClientErp;
        /// <summary>
        /// Has the same life cycle as m_ClientErp but for the extended service, and
        /// ConnectERPExtendServer rebuilds it independently.
        /// </summary>
        private ErpExtendClient m_ClientErpExtend;
        private CurrentOperater _operater=new CurrentOperater();
        /// <summary>
        /// Starts as the local clock time and is overwritten whenever the server's Check callback
        /// arrives.
        /// </summary>
        private DateTime _servertime=DateTime.Now;
        /// <summary>
        /// Reminder messages pushed by the server, appended in arrival order by NotifyRemindInfo
        /// and exposed through MessaggeList.
        /// </summary>
        List<MessageMind> _messaggeList = new List<MessageMind>();
        /// <summary>
        /// Single-slot staff cache. The first table's TableName records which query filled it (a
        /// shop code, or "DN|shop|brandclass"), and the getPersonDuty methods compare against that
        /// tag to decide whether to fetch again.
        /// </summary>
        private DataSet _shopStaff = new DataSet();
        /// <summary>
        /// This table and the four below are filled by getBaseSet from the first non-empty server
        /// result and kept for the life of the process; callers always receive copies.
        /// </summary>
        DataTable _tbSinglePoint = new DataTable();//接单点
        DataTable _tbCustomerSource = new DataTable();//来源类型
        DataTable _tbCustomerArea = new DataTable();//客户地区
        DataTable _tbConsumeType = new DataTable();//消费类型
        DataTable _tbCustomerInterntion = new DataTable();//意向
        /// <summary>
        /// Raw GetAllShop result, one row per brand class, carrying at least the id and brandclass
        /// columns that getBaseSet reads.
        /// </summary>
        DataTable _allShop = new DataTable();//全部门店
        /// <summary>
        /// Holds one table of shops per row of _allShop, each named after that brand row's id;
        /// findShop, getshopnamedev and getallshopv all read from it.
        /// </summary>
        DataSet _allShopSet = new DataSet();//全部数据
        EnumHelper enumHelper = new EnumHelper();
       
        #region 连接controller指令传值

        /// <summary>
        /// Connection settings loaded by InitConfig; Server and Port make up both endpoint
        /// addresses.
        /// </summary>
        private DorvaTixCommon.Config.c_erp_config _config;

        #region 性能控制

        /// <summary>
        /// 连接controller服务正常情况下的回调间隔
        /// </summary>
        private const int NormalCallbackInterval = 15000;

        /// <summary>
        /// 连接controller服务异常情况下的回调间隔
        /// </summary>
        private const int ExceptionCallbackInterval = 5000;

        /// <summary>
        /// Current timer period, either NormalCallbackInterval or ExceptionCallbackInterval. Both
        /// connect methods read it and switch it, and the timer is only re-scheduled when the value
        /// actually changes.
        /// </summary>
        private int masterCallbackInterval;

        /// <summary>
        /// Created by OpenCommunication; its ticks run on thread-pool threads, not on the UI
        /// thread.
        /// </summary>
        private System.Threading.Timer callbackTimerMaster;

        #endregion 

        public static Client Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        ///付款类型：0现金；1刷卡；2微信；3支付宝；4vip卡；5银行转账；6信用卡；7优惠卷；8会员扫码
        /// </summary>
        public string PayType_sqlstr
        {
            get { 
              
                // SQL CASE fragment that turns the numeric paytype column into a display label for
                // codes 0 through 13. Any other value yields NULL because the CASE has no ELSE
                // branch.
                return @" case  paytype when 0 then '现金' when 1 then '刷卡' when 2 then '微信' when 3 then '支付宝' when 4 then 'VIP卡' when 5 then '银行转账' when 6 then '信用卡' when 7 then '优惠卷' when 8 then '会员扫码' when 9 then '微信转账' when 10 then '支付宝转账' when 11 then '京东' when 12 then '淘宝' when 13 then '天猫' end   ";
            }
        }

        public DorvaTixCommon.Config.c_erp_config Config
        {
            get { return _config; }
            set { _config = value; }
        }

        public CurrentOperater Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }



        public DateTime ServerTime
        {
            get { return _servertime; }
            set { _servertime = value; }
        }

        public DataSet ShopStaff
        {
            get { return _shopStaff; }
            set { _shopStaff = value; }
        }

        #endregion 

        public void Test()
        {
        }

        #region  配置文件
        public bool InitConfig()
        {
            // Returns true only when an existing file was deserialized. When the file is missing,
            // a default config is written and kept in _config, but false is returned. Any I/O or
            // XML error also yields false and leaves Config as it was.
            bool bRet = false;
            string sFile = AppDomain.CurrentDomain.BaseDirectory + "erp_config.ini";

            //创建配置文件 
            try
            {
                if (File.Exists(sFile))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(c_erp_config));//用该类创建一个serialize对象， 
                    using (Stream stream = File.OpenRead(sFile))
                    { 
                        Config = (c_erp_config)xs.Deserialize(stream); //反序列化得到一个配置文件对象 
                    }
					bRet = true;
					return bRet;
                }
                else
                {
                    XmlSerializer xs = new XmlSerializer(typeof(c_erp_config));//用该类创建一个serialize对象， 
                    using (Stream stream = File.Create(sFile))
                    { 

					    // The default object is assigned to _config before it is serialized, so
					    // the settings in memory match the file just written.
					    _config = new c_erp_config();
					    xs.Serialize(stream, _config); //执行序列化 
					
                    }
                } 
            }
            catch (System.Exception ex)
            {
               
            }

            return bRet;
        }

        /// <summary>
        /// Overwrites erp_config.ini with the current _config; File.Create truncates any existing
        /// file. Returns false if creating the file or serializing throws.
        /// </summary>
        public bool SaveConfig()
        {
            string sFile = AppDomain.CurrentDomain.BaseDirectory + "erp_config.ini";

            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(c_erp_config));//用该类创建一个serialize对象， 
                using (Stream stream = File.Create(sFile))
                {
                    xs.Serialize(stream, _config); //执行序列化					 
                }
                
                return true;
            }
            catch (System.Exception ex)
            {
                
            }
            return false;
        }

        #endregion

        #region 通信控制类

        public void OpenCommunication()
        {
            // Starts reconnect polling: the first tick comes after 100 ms, then one every 15 s.
            // Config must already be loaded, because each tick builds the endpoint addresses from
            // it.
            masterCallbackInterval = NormalCallbackInterval;

            callbackTimerMaster = new System.Threading.Timer(new TimerCallback(callbackTimerFuncMaster));
            callbackTimerMaster.Change(100, masterCallbackInterval);

        }

        private void callbackTimerFuncMaster(object o)
        {
            
            // Checks the main proxy first and the extended one second, both on the same timer
            // thread.
            ConnectERPServer();
            ConnectERPExtendServer();
        }

        public bool ConnectERPServer()
        {
            try
            {
                // A new proxy is built and opened only when none exists or the current one is
                // Faulted. So true means a fresh open succeeded, and false means either nothing
                // needed doing or the attempt threw.
                if (m_ClientErp == null || m_ClientErp.State == global::System.ServiceModel.CommunicationState.Faulted)
                {
                    if (m_ClientErp != null)
                    {
                        // Abort is used because a faulted WCF channel cannot be closed gracefully.
                        m_ClientErp.Abort();
                    }
                    // this is passed as the callback instance, and "ErpClient" names the endpoint
                    // configuration to load; its address is then replaced with one built from
                    // Config.Server and Config.Port.
                    m_ClientErp = new ErpClient(this, "ErpClient");
                    m_ClientErp.Endpoint.Address = new global::System.ServiceModel.EndpointAddress(
                        string.Format("net.tcp://{0}:{1}/DorvaTixTech/Erp",
                        Config.Server, Config.Port));
                    m_ClientErp.Open();
                    // Change is called only when the period really differs, so a successful open
                    // while already on the normal period leaves the timer schedule untouched.
                    if (masterCallbackInterval == ExceptionCallbackInterval)
                    {
                        masterCallbackInterval = NormalCallbackInterval;
                        callbackTimerMaster.Change(masterCallbackInterval, masterCallbackInterval);
                    }

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // The switch to the 5 s period happens once per run of failures; further failures
                // while already at 5 s leave the timer alone.
                if (masterCallbackInterval == NormalCallbackInterval)
                {
                    masterCallbackInterval = ExceptionCallbackInterval;
                    callbackTimerMaster.Change(masterCallbackInterval, masterCallbackInterval);
                }
            }
            return false;
        }

        //扩展服务
        public bool ConnectERPExtendServer()
        {
            try
            {
                // Works like ConnectERPExtendServer's twin, ConnectERPServer. Both share
                // masterCallbackInterval, so within one tick a fresh open here can restore the 15
                // s period just after the main connect failed, and a failure here can shorten it
                // after the main one succeeded.
                if (m_ClientErpExtend == null || m_ClientErpExtend.State == global::System.ServiceModel.CommunicationState.Faulted)
                {
                    if (m_ClientErpExtend != null)
                    {
                        m_ClientErpExtend.Abort();
                    }
                    m_ClientErpExtend = new ErpExtendClient(this, "ErpExtendClient");
                    m_ClientErpExtend.Endpoint.Address = new global::System.ServiceModel.EndpointAddress(
                        string.Format("net.tcp://{0}:{1}/DorvaTixTech/ErpExtend",
                        Config.Server, Config.Port));
                    m_ClientErpExtend.Open();
                    if (masterCallbackInterval == ExceptionCallbackInterval)
                    {
                        masterCallbackInterval = NormalCallbackInterval;
                        callbackTimerMaster.Change(masterCallbackInterval, masterCallbackInterval);
                    }

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                if (masterCallbackInterval == NormalCallbackInterval)
                {
                    masterCallbackInterval = ExceptionCallbackInterval;
                    callbackTimerMaster.Change(masterCallbackInterval, masterCallbackInterval);
                }
            }
            return false;
        }


        public void Check(System.DateTime time)
        {
            // Server callback carrying its clock, stored so ServerTime reflects server time rather
            // than local time.
            _servertime = time;
        }

        public event EventHandler<EventArgs> ReciveNewMessage;

        /// <summary>
        /// 消息提醒事件
        /// </summary>
        public void NotifyRemindInfo(int id, string title, string info)
        {
            // The reminder is stored as unread ("0") before subscribers are notified, so a handler
            // can already find it in MessaggeList.
            MessageMind message = new MessageMind();
            message.Id = id;
            message.Title = title;
            message.Info = info;
            message.Read = "0";
            _messaggeList.Add(message);

            if (ReciveNewMessage != null)
            {
                // Each handler is posted with BeginInvoke to the thread of the Control that owns
                // it, so the callback thread never waits on UI work. Handlers whose target is not
                // a Control, or whose control has no window handle yet, are skipped and never
                // called.
                Delegate[] dels = ReciveNewMessage.GetInvocationList();
                foreach (Delegate d in dels)
                {
                    Control c = d.Target as Control;
                    if (c != null && c.IsHandleCreated)
                    {
                        c.BeginInvoke(d, new object[] {this, new EventArgs()});
                    }
                }
            }            
        }

        public List<MessageMind> MessaggeList
        {
            get { return _messaggeList; }
            set { _messaggeList = value; }
        }

        public event EventHandler<EventArgs> RemoteLoginMessage;

        public void NotifyRemoteLogin()
        {
            // Server push for a login elsewhere, dispatched to Control-owned handlers the same way
            // as reminders; no state is stored.
            if (RemoteLoginMessage != null)
            {
                Delegate[] dels = RemoteLoginMessage.GetInvocationList();
                foreach (Delegate d in dels)
                {
                    Control c = d.Target as Control;
                    if (c != null && c.IsHandleCreated)
                    {
                        c.BeginInvoke(d, new object[] { this, new EventArgs() });
                    }
                }
            }
        }
        #endregion 

        #region ERP接口


        /// <summary>
        /// 使用项目
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="oldname"></param>
        /// <param name="newname"></param>
        /// <param name="columes"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public bool alertbaseSet(string tablename, string oldname, string newname, string columes, string shopid)
        {
            // Forwards to the main service. Like every m_ClientErp wrapper below, it throws while
            // m_ClientErp is still null, that is before ConnectERPServer first succeeds.
            return m_ClientErp.alertbaseSet(tablename, oldname, newname, columes, shopid);
        }
        /// <summary>
        /// 消费项目类型
        /// </summary>
        /// <returns></returns>
        public DataSet getConsumeType(string shopCode)
        {
            // The shop code is passed through unchanged; this call bypasses the consumption-type
            // cache in getBaseSet.
            return m_ClientErp.getConsumeType(shopCode);
        }

        /// <summary>
        /// 使用记录
        /// </summary>
        /// <returns></returns>
        public DataSet DressUseInfo(DateTime start, DateTime end, string orderId,string dressNumber,string shopCode)
        {
            return m_ClientErp.DressUseInfo(start, end, orderId,dressNumber, shopCode);
        }

        /// <summary>
        /// 全部门店
        /// </summary>
        /// <returns></returns>
        public DataSet getAllShop()
        {
            return m_ClientErp.getAllShop();
        }



        public bool LoginERP(CurrentOperater operater)
        {
            // The operater is sent as given; this method does not update the local Operater
            // property.
            return m_ClientErp.LoginERP(operater);
        }

        private void GetAllStaff(string shopid)
        {
            // Loads every staff member of one shop into the shared ShopStaff cache and tags the
            // first table with the shop code, so getPersonDuty can tell later which shop the cache
            // holds.
            Dictionary<string, string> hashparams = new Dictionary<string, string>();
            hashparams.Add("shop_code", shopid);

            ShopStaff = m_ClientErp.getBaseSet(BaseAddress.GetStaff, hashparams);
            ShopStaff.Tables[0].TableName = shopid;
        }

        public DataSet getPersonDuty(PersonDuty person, string shopid)
        {
            try
            {

                // Fetches again when the cache is empty, was filled for another shop, or was
                // filled by getPersonDutyTJ, whose tag carries the "DN|" prefix and never equals a
                // bare shop code.
                if (ShopStaff.Tables.Count == 0 || ShopStaff.Tables[0].TableName != shopid)
                    GetAllStaff(shopid);


                DataTable aa = new DataTable();
                // Clone copies only the schema, so renaming the columns below leaves the cached
                // table's column names intact for later calls.
                aa = ShopStaff.Tables[0].Clone();
                // The filter expects work_type to hold a list of codes with commas on both sides:
                // with a duty description X, a value ",A,X," matches but ",AX," does not. Rows
                // come back sorted by staffname, and any exception along the way makes the method
                // return null.
                DataRow[] lll = ShopStaff.Tables[0].Select("work_type like '%," + enumHelper.GetDescription(person) + ",%'", "staffname");
                foreach (DataRow dr in lll)
                {
                    // Values are copied through ItemArray because a DataRow cannot belong to two
                    // tables.
                    aa.Rows.Add(dr.ItemArray);
                }

                aa.Columns["staffname"].ColumnName = "StaffName";
                aa.Columns["staffnumber"].ColumnName = "StaffID";
                DataSet df = new DataSet();
                df.Tables.Add(aa);
                return df;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }
        //调胎专用
        private void GetAllStaffDN(string shopid,string brandclassid)
        {
            // Chooses the server filter: ("all","-1") sends an empty shop_code, ("all","5") sends
            // brandclass_id 5, and a specific shop such as ("S01","5") sends only shop_code S01,
            // ignoring the brand.
            Dictionary<string, string> hashparams = new Dictionary<string, string>();
            if (brandclassid == "-1" && shopid == "all")
            {
                hashparams.Add("shop_code", "");
            }
            else
            {
                if (brandclassid != "-1" && shopid == "all")
                {
                    hashparams.Add("brandclass_id", brandclassid);
                } 
               else
                {

                    hashparams.Add("shop_code", shopid);
                }
            }
            // Goes through getBaseSet, where GetStaffDN has no cache branch, so every call reaches
            // the server.
            ShopStaff = Instance.getBaseSet(BaseAddress.GetStaffDN, hashparams);
            // The tag, for example "DN|S01|-1", is what getPersonDutyTJ compares against before
            // fetching again.
            ShopStaff.Tables[0].TableName = "DN|" + shopid + "|" + brandclassid;
        }

        public DataSet getPersonDutyTJ(PersonDuty person, string shopid, string brandclassid)
        {
            try
            {

                // Same filtering, copying and renaming as getPersonDuty, but over the shop- or
                // brand-scoped list from GetAllStaffDN and without sorting by name.
                if (ShopStaff.Tables.Count == 0 || ShopStaff.Tables[0].TableName != "DN|" + shopid + "|" + brandclassid)
                    GetAllStaffDN(shopid,brandclassid);


                DataTable aa = new DataTable();
                aa = ShopStaff.Tables[0].Clone();
                DataRow[] lll = ShopStaff.Tables[0].Select("work_type like '%," + enumHelper.GetDescription(person) + ",%'");
                foreach (DataRow dr in lll)
                {
                    aa.Rows.Add(dr.ItemArray);
                }

                aa.Columns["staffname"].ColumnName = "StaffName";
                aa.Columns["staffnumber"].ColumnName = "StaffID";
                DataSet df = new DataSet();
                df.Tables.Add(aa);
                return df;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 返回新的客户ID
        /// </summary>
        /// <returns></returns>
        public string getCustomerNewID()
        {
           // Returns whatever ID string the main service generates; nothing is cached locally.
           return m_ClientErp.getCustomerNewID();
        }

        public string getorderID(string shopCode,string sn)
        {
            // Order IDs are produced by the server from the shop code and sn, so two clients
            // asking at once both go through it.
            return m_ClientErp.getorderID(shopCode,sn);
        }
        public bool bill(List<string> sqlList)
        {
            // Sends the whole statement list in one call; the bool is the service's answer for the
            // batch.
            return m_ClientErp.bill(sqlList);
        }
        public bool addconsumptioncontent(DataSet content)
        {
            return m_ClientErp.addconsumptioncontent(content);
        }
        public bool alertconsumptioncontent(DataSet content)
        {
            return m_ClientErp.alertconsumptioncontent(content);
        }

        public DataSet getDateSetting(string tableName, string shopID, string where)
        {
            // The tableName, shopID and where text are passed to the service as given.
            return m_ClientErp.getDateSetting(tableName,shopID,where);

        }

        public bool delDateSetting(string tableName, string shopID, string where)
        {
            return m_ClientErp.delDateSetting(tableName, shopID, where);
        }

        public string addDateSetting(string tablename, string shopID, Dictionary<string, object> dicCondition, Dictionary<string, object> dicValue ,bool needID)
        {
            // dicCondition and dicValue are passed through as given, and needID is forwarded to
            // the service; the returned string comes back from the server unchanged.
            return m_ClientErp.addDateSetting(tablename, shopID, dicCondition, dicValue, needID);
        }
        public bool SavePackagePro(DataSet dtselect, string package_name, string shop_code)
        {
            return m_ClientErp.SavePackagePro(dtselect, package_name, shop_code);
        }
        //更新项目子类型表
        public bool alertconsumptionitemsubtypetable(string oldname, string newname, string shopid, string newtype, short canupdate)
        {
            return m_ClientErp.alertconsumptionitemsubtypetable(oldname, newname, shopid, newtype, canupdate);
        }
        //更新项目名称
        public bool alertitem(string oldname, s_consumptionitem stake,string shopid)
        {
            return m_ClientErp.alertitem(oldname, stake,shopid);
        }
        /// <summary>
        /// 客户信息
        /// </summary>
        /// <param name="where">筛选条件st_Guestinfo</param>
        /// <returns></returns>
        public DataSet getDateGuestinfo(string where)
        {
            return m_ClientErp.getDateGuestinfo(where);
        }

        public DataSet getDateGuestinfoCount(string where)
        {
            return m_ClientErp.getDateGuestinfoCount(where);
        }

        public DataSet exeSql(string sql)//针对报表服务程序做事务处理，需要查询
        {
            
            // Sends the SQL text as given and returns the service's DataSet.
            return m_ClientErp.exeSql(sql);
        }
        public void AddOpRecord(OpRecord oprecord)//通知m操作记录给erpservice
        {
            // One-way notification; no result is returned to the caller.
            m_ClientErp.AddOpRecord(oprecord);
        }

        #region erpextand 接口

        public DataSet getcustomersp(string where)
        {

            // From here on the wrappers use the extended proxy and throw while m_ClientErpExtend
            // is null, that is before ConnectERPExtendServer first succeeds.
            return m_ClientErpExtend.getcustomersp(where);
        }

        public DataSet getcustomertake(string where)
        {
            return m_ClientErpExtend.getcustomertake(where);
        }

        public DataSet getfoundryprojecttable(string where)
        {

            return m_ClientErpExtend.getfoundryprojecttable(where);
        }

        public string exLogin()
        {
            // Login on the extended service is separate from LoginERP on the main one.
            return m_ClientErpExtend.exLogin();
        }

        public void exCheck()
        {
        }

        /// <summary>
        /// Returns the int produced by the extended service for the added model.
        /// </summary>
        public int Adds_foundryfirmset(s_foundryfirmset model)
        {
            return m_ClientErpExtend.Adds_foundryfirmset(model);
        }

        public bool Updates_foundryfirmset(s_foundryfirmset model)
        {
            return m_ClientErpExtend.Updates_foundryfirmset(model);
        }

        public int Adds_foundry_projectset(s_foundry_projectset model)
        {
            return m_ClientErpExtend.Adds_foundry_projectset(model);
        }

        public bool Updates_foundry_projectset(s_foundry_projectset model)
        {
            return m_ClientErpExtend.Updates_foundry_projectset(model);
        }

        public bool IsExist(string table, string where)
        {

            return m_ClientErpExtend.IsExist(table, where);
        }

        public bool Addc_introducetable(c_introducetable model)
        {
            return m_ClientErpExtend.Addc_introducetable(model);
        }

        public DataSet GetPaymentcontent(string where)
        {
            return m_ClientErpExtend.GetPaymentcontent(where);
        }

        public int Addc_paymentcontent(c_paymentcontent model)
        {
            return m_ClientErpExtend.Addc_paymentcontent(model);
        }

        public bool Updatec_paymentcontent(c_paymentcontent model)
        {
            return m_ClientErpExtend.Updatec_paymentcontent(model);
        }

        public bool CheckPhotoDay_ET(string pcday, string shopid)
        {
            return m_ClientErpExtend.CheckPhotoDay_ET(pcday, shopid);
        }

        public bool CheckSPDay_ET(string pcday, string shopid)
        {
            return m_ClientErpExtend.CheckSPDay_ET(pcday, shopid);
        }

        public DataTable GetFunction(string where)
        {
            return m_ClientErpExtend.GetFunction(where);
        }



        /// <summary>
        /// Asks the extended service about the order's money state and returns its bool unchanged.
        /// </summary>
        public bool MoneyRest(string orderid)
        {
            return m_ClientErpExtend.MoneyRest(orderid);
        }

        public bool AddStaffFunction(c_functiontable model)
        {
            return m_ClientErpExtend.AddStaffFunction(model);
        }

        public DataTable GetGangweiFunction(string where)
        {

            return m_ClientErpExtend.GetGangweiFunction(where);
        }

        public bool UpdateStaffFunction(c_functiontable model)
        {
            return m_ClientErpExtend.UpdateStaffFunction(model);
        }

        public string GetCollectMoneyNumber(string date, string shopid)
        {
            return m_ClientErpExtend.GetCollectMoneyNumber(date, shopid);
        }

        public bool WriteMSMessageInfo(List<string> sqlList)
        {
            // Sends the statement list in one call to the extended service.
            return m_ClientErpExtend.WriteMSMessageInfo(sqlList);

        }
        public DataSet ReadMSMessageInfo(string sql)
        {
            return m_ClientErpExtend.ReadMSMessageInfo(sql);
        }

        public bool CustomerStatic(int type, string state,  string orderid)
        {
            // type, state and orderid are passed through unchanged.
            return m_ClientErpExtend.CustomerStatic(type, state, orderid);
        }
        #endregion
        #endregion

        /// <summary>
        /// 根据门店名找门店ID
        /// </summary>
        /// <param name="shopname"></param>
        public void findShop(DevExpress.XtraEditors.LookUpEdit l1, DevExpress.XtraEditors.LookUpEdit l2, string shopname)
        {
            // Selects a shop in two lookup editors by its exact display name: l1 gets the brand
            // table's name (the brand id) and l2 gets the shop_code. getBaseSet is called here
            // only to fill _allShopSet, and its return value is discarded. When no name matches,
            // both editors keep their values.
            if (_allShopSet.Tables.Count == 0) getBaseSet(BaseAddress.GetAllShop, null);
            for (int i1 = 0; i1 < _allShopSet.Tables.Count; i1++)
            {
                for (int i = 0; i < _allShopSet.Tables[i1].Rows.Count; i++)
                {
                    if (_allShopSet.Tables[i1].Rows[i]["shop_name"].ToString() == shopname)
                    {
                        l1.EditValue = _allShopSet.Tables[i1].TableName;
                        l2.EditValue = _allShopSet.Tables[i1].Rows[i]["shop_code"].ToString();
                        // This break ends only the row scan of the current table, so later brand
                        // tables are still searched and a later match would set the editors again.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 根据门店id找门店名
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string getshopnamedev(string str)
        {
            // Input is a comma-separated list of shop codes. Empty entries are dropped, so
            // "A01,,B02" yields the names of A01 and B02 joined by "|". Unknown codes add nothing,
            // and input with no codes returns an empty string.
            string[] arr_str = str.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string shopname = "";
            if (arr_str.Length != 0)
            {
                if (_allShopSet.Tables.Count == 0) getBaseSet(BaseAddress.GetAllShop, null);

                for (int j = 0; j < arr_str.Length; j++)
                {
                    for (int i1 = 0; i1 < _allShopSet.Tables.Count; i1++)
                    {
                        for (int i = 0; i < _allShopSet.Tables[i1].Rows.Count; i++)
                        {
                            if (_allShopSet.Tables[i1].Rows[i]["shop_code"].ToString() == arr_str[j])
                            {
                                shopname = shopname + _allShopSet.Tables[i1].Rows[i]["shop_name"].ToString() + "|";
                                // Leaves only the row loop, so the same code is still looked up in
                                // the remaining brand tables.
                                break;
                            }
                        }
                    }
                }
                // Removes the "|" appended after the last name.
                if (shopname.Length > 0) shopname = shopname.Substring(0, shopname.Length - 1);
            }
            return shopname;
        }

        /// <summary>
        /// 获取所有门店datatable
        /// </summary>
        /// <returns></returns>
        public DataTable getallshopv()
        {
            // Builds one flat row per shop across all brand tables, with buss taken from
            // brandclass and ParentID fixed at 0 for every row.
            DataTable dt = new DataTable();
            dt.Columns.Add("shop_code");
            dt.Columns.Add("shop_name");
            dt.Columns.Add("buss");
            dt.Columns.Add("ParentID");

            if (_allShopSet.Tables.Count == 0) getBaseSet(BaseAddress.GetAllShop, null);
             for (int i1 = 0; i1 < _allShopSet.Tables.Count; i1++)
             {
                 for (int i = 0; i < _allShopSet.Tables[i1].Rows.Count; i++)
                 {
                     DataRow row = dt.NewRow();
                     row["ParentID"] = 0;
                     row["shop_code"] = _allShopSet.Tables[i1].Rows[i]["shop_code"].ToString();
                     row["shop_name"] = _allShopSet.Tables[i1].Rows[i]["shop_name"].ToString();
                     row["buss"] = _allShopSet.Tables[i1].Rows[i]["brandclass"].ToString();
                     dt.Rows.Add(row);
                 }                
             }
            return dt;
        }

        /// <summary>
        /// 楼盘，首次来源，来源类型，客户地区，消费类型，意向
        /// </summary>
        /// <param name="addresstype"></param>
        /// <returns></returns>
        public DataSet getBaseSet(BaseAddress addresstype, Dictionary<string, string> parameter)
        {
            // Serves lookup data by type. For cached types, the first non-empty server result is
            // kept in a field and each call returns a Copy, so callers may change their table
            // freely. The parameter only matters on the call that fills a cache and is ignored
            // afterwards. Types without a branch here go to the server on every call.
            DataSet ds = new DataSet();
            DataTable tb;
            if (addresstype == BaseAddress.GetAllShop || addresstype == BaseAddress.GetShop)
            {
                // Rebuilding the shop cache costs one GetAllShop call plus one GetShop call per
                // brand row, so 3 brands mean 4 round trips. Reset removes any old brand tables
                // before they are added again.
                if (_allShop.Rows.Count == 0 || _allShopSet.Tables.Count == 0)
                {
                    _allShop = m_ClientErp.getBaseSet(BaseAddress.GetAllShop, null).Tables[0];
                    _allShopSet.Reset();
                    for (int i = 0; i < _allShop.Rows.Count; i++)
                    {
                        Dictionary<string, string> hashparams = new Dictionary<string, string>();
                        hashparams.Add("brandclass", _allShop.Rows[i]["brandclass"].ToString());
                        // Copy detaches the table from the DataSet it came in, because a DataTable
                        // can belong to only one DataSet.
                        DataTable dt = m_ClientErp.getBaseSet(BaseAddress.GetShop, hashparams).Tables[0].Copy();
                        // Naming each table after its brand row's id is what lets findShop put
                        // that id into its first editor.
                        dt.TableName = _allShop.Rows[i]["id"].ToString();
                        _allShopSet.Tables.Add(dt);
                    }
                }
                if (addresstype == BaseAddress.GetAllShop)
                {
                    tb = _allShop.Copy();
                }
                else
                {
                    // GetShop still makes sure the shop cache is filled, then returns a fresh
                    // server query that uses the caller's parameter.
                    return m_ClientErp.getBaseSet(BaseAddress.GetShop, parameter);
                }
            }
            else if (addresstype == BaseAddress.GetSingle)
            {
                // An empty server result is not kept, so the next call asks the server again.
                if (_tbSinglePoint.Rows.Count == 0)
                {
                    _tbSinglePoint = m_ClientErp.getBaseSet(addresstype, parameter).Tables[0];
                }
                tb = _tbSinglePoint.Copy();
            }
            else if (addresstype == BaseAddress.GetCustomerSource)
            {
                if (_tbCustomerSource.Rows.Count == 0)
                {
                    _tbCustomerSource = m_ClientErp.getBaseSet(addresstype, parameter).Tables[0];
                }
                tb = _tbCustomerSource.Copy();
            }
            else if (addresstype == BaseAddress.GetCustomerArea)
            {
                if (_tbCustomerArea.Rows.Count == 0)
                {
                    _tbCustomerArea = m_ClientErp.getBaseSet(addresstype, parameter).Tables[0];
                }
                tb = _tbCustomerArea.Copy();
            }
            else if (addresstype == BaseAddress.GetConsumeType)
            {
                if (_tbConsumeType.Rows.Count == 0)
                {
                    _tbConsumeType = m_ClientErp.getBaseSet(addresstype, parameter).Tables[0];
                }
                tb = _tbConsumeType.Copy();
            }
            else if (addresstype == BaseAddress.GetCustomerInterntion)
            {
                if (_tbCustomerInterntion.Rows.Count == 0)
                {
                    _tbCustomerInterntion = m_ClientErp.getBaseSet(addresstype, parameter).Tables[0];
                }
                tb = _tbCustomerInterntion.Copy();
            }
            else
            {
                return m_ClientErp.getBaseSet(addresstype, parameter);
            }

            ds.Tables.Add(tb);
            return ds;
        }


        #region crm接口

        /// <summary>
        /// 以下接口简化,只做域名反馈crm数据 
        /// </summary>
        /// <param name="crmaddress"></param>
        /// <param name="parameter"></param>
        public void addSynCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter)
        {
            // Forwards to the main service without waiting for a result.
            m_ClientErp.addSynCrm(crmaddress, parameter);
        }
        #endregion

        #region vip接口
        public DataSet getVipInterface(BaseVipAddress vipaddress, Dictionary<string, string> parameter)
        {
            // Not cached; each call reaches the main service.
            return m_ClientErp.getVipInterface(vipaddress, parameter);
        }
        #endregion

        #region vip同步

        public void addSynVip(BaseVipAddress vipaddress, Dictionary<string, string> parameter)
        {
            m_ClientErp.addSynVip(vipaddress, parameter);
        }
        #endregion

        #region 提醒信息
        public void sendMessageimmediately(SMSModel sms)
        {
            // Hands the message to the main service; nothing is recorded in MessaggeList.
            m_ClientErp.sendMessageimmediately(sms);
        }
        public bool addMessageRemind(MessageMind sms)
        {
            // Stores the reminder on the server; the local list only grows when the server pushes
            // it back through NotifyRemindInfo.
            return m_ClientErp.addMessageRemind(sms);
        }
        #endregion 

        public void ExitERP(CurrentOperater operater)
        {
            // Forwards the logout for the given operater; the proxies stay open and the timer
            // keeps running.
            m_ClientErp.ExitERP(operater);
        }

        /// <summary>
        /// 以下接口简化,只做域名反馈crm数据 
        /// </summary>
        /// <param name="crmaddress"></param>
        /// <param name="parameter"></param>
        public DataSet addCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter)
        {
            // Unlike addSynCrm, this returns the DataSet the service sends back.
            return m_ClientErp.addCrm(crmaddress, parameter);
        }

        public DataSet exeSqlforLog(string sql)
        {
            return m_ClientErp.exeSqlforLog(sql);
        }

        /// <summary>
        /// 增加共享门店
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="ShopCode"></param>
        /// <returns></returns>
        public bool updateshareshoplist(string orderId, string ShopCode)
        {
            // Both values are passed as given; the bool is the service's answer.
            return m_ClientErp.updateshareshoplist(orderId, ShopCode);
        }

        #region 拍照化妆时间锁定
        public bool CheckDressDay(string pcday, string shopid)
        {
            // The day check for the shop is done by the extended service; only its bool comes
            // back.
            return m_ClientErpExtend.CheckDressDay(pcday, shopid);
        }

        //免费的最后一次更新上次为上次时间
        public bool Last_photo(string orderid, int fc)
        {

            // orderid and fc are forwarded as given.
            return m_ClientErpExtend.Last_photo(orderid, fc);
        }

        public bool Last_sp(string orderid, int fc)
        {

            return m_ClientErpExtend.Last_sp(orderid, fc);
        }

        public bool Last_SmDK(string orderid)
        {
            return m_ClientErpExtend.Last_SmDK(orderid);
        }
        public bool Last_SmKP(string orderid)
        {
            return m_ClientErpExtend.Last_SmKP(orderid);
        }
        public bool Last_SmVDY(string orderid)
        {
            return m_ClientErpExtend.Last_SmVDY(orderid);
        }
        public bool Last_SmXCPB(string orderid)
        {
            return m_ClientErpExtend.Last_SmXCPB(orderid);
        }
        public bool Last_SmYHJX(string orderid)
        {
            return m_ClientErpExtend.Last_SmYHJX(orderid);
        }
        public bool Last_SmYHMB(string orderid)
        {
            return m_ClientErpExtend.Last_SmYHMB(orderid);
        }
        public bool Last_SmYQMX(string orderid)
        {
            return m_ClientErpExtend.Last_SmYQMX(orderid);
        }
        public bool Last_SmYQZD(string orderid)
        {
            return m_ClientErpExtend.Last_SmYQZD(orderid);
        }
	#endregion 讲解

        public bool Last_kb(string orderid)
        {
            // Forwarded to the extended service with the order id only.
            return m_ClientErpExtend.Last_kb(orderid);
        }

        public bool CheckKanBanDay(string pcday, string pctime, string shopid)
        {
            // Both the day and the time are sent, unlike CheckDressDay, which sends only the day.
            return m_ClientErpExtend.CheckKanBanDay(pcday, pctime, shopid);
        }

        #region 网速

        public event EventHandler<EventArgs> netspeedEvent;

        private string  _gnetwork = "";

        public string Gnetwork
        {
            get { return _gnetwork; }
            set { _gnetwork = value; }
        }

        public void GetNetWork(string time)
        {
            // Stores the latest network timing text for Gnetwork readers, then posts netspeedEvent
            // to the UI thread of each subscriber that is a Control with a created handle.
            _gnetwork = time;
            if (netspeedEvent != null)
            {

                Delegate[] dels = netspeedEvent.GetInvocationList();
                foreach (Delegate d in dels)
                {
                    Control c = d.Target as Control;
                    if (c != null && c.IsHandleCreated)
                    {
                        c.BeginInvoke(netspeedEvent, new object[] { this, new EventArgs() });
                    }
                }
            }
        }
        #endregion

        //查看会员卡
        public string CheckBandCard(string cardid)
        {
          // Returns the string the extended service gives for the card.
          return  m_ClientErpExtend.CheckBandCard(cardid);
        }
        //会员卡修完余额
        public decimal MoneyRestVip(string cardid)
        {

            // Balance as a decimal from the extended service, read fresh on every call.
            return m_ClientErpExtend.MoneyRestVip(cardid);
        }

        public bool CheckQuJianDay(string pcday, string pctime, string shopid)
        {


            // Same day-and-time form as CheckKanBanDay, answered by the extended service.
            return m_ClientErpExtend.CheckQuJianDay(pcday, pctime, shopid);
        }
    }
}
