/*
 * Exposes one WCF service object that implements three contracts and forwards every operation,
 * with its arguments unchanged, to one of three shared singletons: spimpl, erpimpl or
 * erpExtendimpl. WCF creates one instance per client session, but all instances share those
 * singletons, so all state reached here lives inside them. No method adds checks, conversion or
 * error handling, so results and exceptions from the target pass straight back to the caller.
 * Which singleton handles a call is fixed per method and does not always follow the region the
 * method sits in.
 */
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using DorvaTixCommon.Model;
namespace FenviRio.ContractImpl {
    /// <summary>
    /// PerSession gives each client session its own instance, while ConcurrencyMode.Multiple lets
    /// several calls on one session run at the same time on separate threads.
    /// UseSynchronizationContext = false keeps those calls off any captured synchronization
    /// context. IncludeExceptionDetailInFaults sends the details of any exception thrown by the
    /// singletons back to the client inside the fault.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false, InstanceContextMode = InstanceContextMode.PerSession)]
    public class ClientServiceImpl : IErpContract,IErpExtendContract,ISpContract {
        /// <summary>
        /// Static readonly fields are set once, when the class is first used, and are shared by
        /// every session instance, so any state these objects keep is reached by calls from all
        /// clients and threads.
        /// </summary>
        private static readonly ErpImpl erpimpl = ErpImpl.Instance;
        /// <summary>
        /// Target for the methods in the first two regions and for members whose names end in SP or
        /// 2, such as MoneyRest2 and ExitSP.
        /// </summary>
        private static readonly SpImpl spimpl = SpImpl.Instance;
        /// <summary>
        /// Target for the extended ERP operations; getVipInterface, sendMessageimmediately, ExitERP
        /// and addMessageRemind sit in that region but go to erpimpl instead.
        /// </summary>
        private static readonly ErpExtendImpl erpExtendimpl = ErpExtendImpl.Instance;

        #region 影楼
        /// <summary>
        /// The SQL text is handed on as received; what runs and what the DataSet holds are decided
        /// by spimpl.
        /// </summary>
        public DataSet exeXpSql(string sql)
        {
            return spimpl.exeXpSql(sql);
        }
        public bool exeERPSqlForXp(string sql) {
            return spimpl.exeERPSqlForXp(sql);
        }

        /// <summary>
        /// The whole list goes to spimpl in one call, so any grouping of the statements is spimpl's
        /// doing; an empty or null list is passed on as it is.
        /// </summary>
        public bool exetransqlforerp(List<string> sqlList) {

            return spimpl.exetransqlforerp(sqlList);

        }
        public DataSet exeXpSql2(string sql) {
            return spimpl.exeXpSql2(sql);
        }
        public bool runsql2(string sql) {
            return spimpl.runsql2(sql);
        }
        public bool bill2(List<string> sqlList) {
            return spimpl.bill2(sqlList);
        }
        public bool alertconsumptioncontent2(DataSet content) {

            return spimpl.alertconsumptioncontent2(content);

        }
        public bool addconsumptioncontent2(DataSet content) {
            return spimpl.addconsumptioncontent2(content);
        }
        /// <summary>
        /// MoneyRest2("A1") reaches spimpl, while MoneyRest("A1") reaches erpExtendimpl, so the
        /// method name alone picks the store that answers.
        /// </summary>
        public bool MoneyRest2(string orderid) {
            return spimpl.MoneyRest2(orderid);
        }
        #endregion
        #region 相馆 


        /// <summary>
        /// LoginSP and ExitSP both go to spimpl, while LoginERP and ExitERP both go to erpimpl, so
        /// each login has its matching exit on the same singleton.
        /// </summary>
        public bool LoginSP(CurrentOperater operater) {
            return spimpl.LoginSP(operater);
        }
        /// <summary>
        /// Void: the client gets no result, and only an exception thrown by spimpl signals that the
        /// call failed.
        /// </summary>
        public void AddOpRecordSP(OpRecord opRecord) {
            spimpl.AddOpRecordSP(opRecord);
        }
        public DataSet getBaseSetSP(BaseAddress addresstype, Dictionary<string, string> parameter) {
            return spimpl.getBaseSetSP(addresstype, parameter);
        }
        public DataSet getPersonDutySP(PersonDuty person, string shopid) {
            return spimpl.getPersonDutySP(person, shopid);
        }
        /// <summary>
        /// CheckSPDaySP_ET goes to spimpl, while CheckSPDay_ET further down goes to erpExtendimpl
        /// with the same arguments.
        /// </summary>
        public bool CheckSPDaySP_ET(string pcday, string shopid) {
            return spimpl.CheckSPDaySP_ET(pcday, shopid);
        }
        public bool CheckKanBanDaySP(string pcday, string pctime, string shopid) {
            return spimpl.CheckKanBanDaySP(pcday, pctime, shopid);
        }
        #endregion
        /// <summary>
        /// From here to the extension region, every method forwards to erpimpl.
        /// </summary>
        public DataSet getAllShop() {
            return erpimpl.getAllShop();
        }
        public bool LoginERP(CurrentOperater operater) {
            return erpimpl.LoginERP(operater);
        }
        /// <summary>
        /// getDateSetting, delDateSetting and addDateSetting all take the table name first and the
        /// shop second, and all pass them through unchanged.
        /// </summary>
        public DataSet getDateSetting(string tableName, string shopID, string where) {
            return erpimpl.getDateSetting(tableName, shopID, where);
        }

        public DataSet getBaseSet(BaseAddress addresstype, Dictionary<string, string> parameter) {
            return erpimpl.getBaseSet(addresstype, parameter);
        }
        public void addSynCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter) {
            erpimpl.addSynCrm(crmaddress,parameter);
        }
          public void addSynVip(BaseVipAddress vipaddress, Dictionary<string, string> parameter) {
            erpimpl.addSynVip(vipaddress,parameter);
        }
        public DataSet getConsumeType(string shopCode) {
            return erpimpl.getConsumeType(shopCode);
        }


        public bool delDateSetting(string tableName, string shopID, string where) {
            return erpimpl.delDateSetting(tableName, shopID, where);
        }

        public DataSet getPersonDuty(PersonDuty person, string shopid) {
            return erpimpl.getPersonDuty(person, shopid);
        }

        /// <summary>
        /// Takes the whole statement list at once, like bill2 and exetransqlforerp, but the list
        /// goes to erpimpl.
        /// </summary>
        public bool bill(List<string> sqlList) {

            return erpimpl.bill(sqlList);

        }

        /// <summary>
        /// Takes no arguments, so any new ID comes entirely from erpimpl, which concurrent calls
        /// from every session reach as one shared instance.
        /// </summary>
        public string getCustomerNewID() {

            return erpimpl.getCustomerNewID();

        }

        public string getorderID(string shopCode, string sn) {
            return erpimpl.getorderID(shopCode, sn);
        }

        public DataSet exeSql(string sql) {
            return erpimpl.exeSql(sql);
        }
        public void AddOpRecord(OpRecord oprecord) {
            erpimpl.AddOpRecord(oprecord);

        }

        public DataSet getDateGuestinfo(string where) {
            return erpimpl.getDateGuestinfo(where);
        }

        public DataSet getDateGuestinfoCount(string where) {
            return erpimpl.getDateGuestinfoCount(where);
        }

        /// <summary>
        /// canupdate is a short passed on unchanged; what it means is left to erpimpl.
        /// </summary>
        public bool alertconsumptionitemsubtypetable(string oldname, string newname, string shopid, string newtype, short canupdate) {

            return erpimpl.alertconsumptionitemsubtypetable(oldname,newname,shopid,newtype, canupdate);

        }

        public bool alertitem(string oldname, s_consumptionitem stake, string shopid) {
            return erpimpl.alertitem(oldname, stake, shopid);
        }

        public bool alertbaseSet(string tablename, string oldname,string newname, string columes ,string shopid) {
            return erpimpl.alertbaseSet(tablename, oldname, newname, columes ,shopid);
        }

        public bool addconsumptioncontent(DataSet content) {
            return erpimpl.addconsumptioncontent(content);

        }
        public bool alertconsumptioncontent(DataSet content) {

            return erpimpl.alertconsumptioncontent(content);

        }

        public DataSet DressUseInfo(DateTime start, DateTime end,string orderId,string dressNumber,string shopCode)
        {
            return erpimpl.DressUseInfo(start,end,orderId,dressNumber,shopCode);
        }



        public bool SavePackagePro(DataSet ds,string package_name,string shop_code)
        {
            return erpimpl.SavePackagePro(ds, package_name, shop_code);
        }


        /// <summary>
        /// Unlike the other add methods here it returns a string, and needID is forwarded so that
        /// erpimpl decides what that string holds.
        /// </summary>
        public string addDateSetting(string tablename, string shopID, Dictionary<string, object> dicCondition, Dictionary<string, object> dicValue, bool needID) {
            return erpimpl.addDateSetting(tablename, shopID, dicCondition, dicValue, needID);
        }

        #region ERP 扩展接口
        /// <summary>
        /// The where text is forwarded unchanged, as in the other get methods of this region.
        /// </summary>
        public DataSet getcustomersp(string where) {
            return erpExtendimpl.getcustomersp(where);
        }

        public DataSet getcustomertake(string where) {
            return erpExtendimpl.getcustomertake(where);
        }

        public DataSet getfoundryprojecttable(string where) {
            return erpExtendimpl.getfoundryprojecttable(where);
        }

        public string exLogin() {
            return erpExtendimpl.exLogin();
        }

        /// <summary>
        /// Add methods for models return an int and Update methods return a bool; both values come
        /// straight from erpExtendimpl.
        /// </summary>
        public int Adds_foundryfirmset(s_foundryfirmset model) {
            return erpExtendimpl.Adds_foundryfirmset(model);
        }

        public bool Updates_foundryfirmset(s_foundryfirmset model) {
            return erpExtendimpl.Updates_foundryfirmset(model);
        }

        public int Adds_foundry_projectset(s_foundry_projectset model) {
            return erpExtendimpl.Adds_foundry_projectset(model);
        }

        public bool Updates_foundry_projectset(s_foundry_projectset model) {
            return erpExtendimpl.Updates_foundry_projectset(model);
        }

        /// <summary>
        /// table and where are both free text handed to erpExtendimpl, and the bool is its answer.
        /// </summary>
        public bool IsExist(string table, string where) {
            return erpExtendimpl.IsExist(table, where);
        }

            public bool Addc_introducetable(c_introducetable model) {
            return erpExtendimpl.Addc_introducetable(model);
        }


        public DataSet GetPaymentcontent(string where) {
            return erpExtendimpl.GetPaymentcontent(where);
        }

        public int Addc_paymentcontent(c_paymentcontent model) {
            return erpExtendimpl.Addc_paymentcontent(model);
        }

        public bool Updatec_paymentcontent(c_paymentcontent model) {
            return erpExtendimpl.Updatec_paymentcontent(model);
        }

        public bool CheckPhotoDay_ET(string pcday, string shopid) {
            return erpExtendimpl.CheckPhotoDay_ET(pcday, shopid);
        }

        public bool CheckSPDay_ET(string pcday, string shopid) {
            return erpExtendimpl.CheckSPDay_ET(pcday, shopid);
        }

        public DataTable GetFunction(string where) {
            return erpExtendimpl.GetFunction(where);
        }

        /// <summary>
        /// The erpExtendimpl counterpart of MoneyRest2.
        /// </summary>
        public bool MoneyRest(string orderid) {
            return erpExtendimpl.MoneyRest(orderid);
        }

        public bool AddStaffFunction(c_functiontable model)
        {
            return erpExtendimpl.AddStaffFunction(model);
        }

        public DataTable GetGangweiFunction(string where)
        {
            return erpExtendimpl.GetGangweiFunction(where);
        } 
       

        public bool UpdateStaffFunction(c_functiontable model)
        {
            return erpExtendimpl.UpdateStaffFunction(model);
        }


        public string GetCollectMoneyNumber(string date, string shopid) {
            return erpExtendimpl.GetCollectMoneyNumber(date, shopid);
        }

        /// <summary>
        /// WriteMSMessageInfo takes a statement list and ReadMSMessageInfo takes one SQL string;
        /// both go to erpExtendimpl.
        /// </summary>
        public bool WriteMSMessageInfo(List<string> sqlList) {
            return erpExtendimpl.WriteMSMessageInfo(sqlList);
        }


        public DataSet ReadMSMessageInfo(string sql) {
            return erpExtendimpl.ReadMSMessageInfo(sql);
        }

        /// <summary>
        /// Sits in the extension region yet calls erpimpl, as do sendMessageimmediately, ExitERP
        /// and addMessageRemind below it.
        /// </summary>
        public DataSet getVipInterface(BaseVipAddress vipaddress, Dictionary<string, string> parameter){
            return erpimpl.getVipInterface(vipaddress, parameter);

        }

        public void sendMessageimmediately(SMSModel sms) {
            erpimpl.sendMessageimmediately(sms);

        }
        public bool CustomerStatic(int type,string state,string orderid) {
            return erpExtendimpl.CustomerStatic(type,state, orderid);
        }
        public void ExitERP(CurrentOperater operater) {
            erpimpl.ExitERP(operater);
        }
        public bool addMessageRemind(MessageMind sms) {
            return erpimpl.addMessageRemind(sms);
        }
        #endregion



        /// <summary>
        /// Forwards to spimpl, the same singleton that handled LoginSP.
        /// </summary>
        public void ExitSP(CurrentOperater operater) {
            spimpl.ExitSP(operater);
        }

         /// <summary>
         /// addMessageRemindSP and addMessageRemind take the same MessageMind type but reach
         /// different singletons.
         /// </summary>
         public bool addMessageRemindSP(MessageMind sms) {
            return spimpl.addMessageRemindSP(sms);
        }

          /// <summary>
          /// Returns a DataSet from erpimpl, unlike addSynCrm and addSynCrmSP, which return
          /// nothing.
          /// </summary>
          public DataSet addCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter) {
              return erpimpl.addCrm(crmaddress, parameter);
          }

          public void addSynCrmSP(BaseCrmAddress crmaddress, Dictionary<string, string> parameter) {
              spimpl.addSynCrmSP(crmaddress, parameter);
          }

          public void addSynVipSP(BaseVipAddress vipaddress, Dictionary<string, string> parameter) {
              spimpl.addSynVipSP(vipaddress,parameter);
          }

          public DataTable GetGangweiFunctionSP(string where) {
              return spimpl.GetGangweiFunctionSP(where);
          }

          /// <summary>
          /// exeSqlforLog reaches erpimpl and exeSqlforXPLog reaches spimpl; each returns whatever
          /// DataSet comes back.
          /// </summary>
          public DataSet exeSqlforLog(string sql) {
              return erpimpl.exeSqlforLog(sql);
          }

          public DataSet exeSqlforXPLog(string sql) {
              return spimpl.exeSqlforXPLog(sql);
          }
          // 共享店客户ID
          public bool updateshareshoplist(string orderId,string ShopCode) {
             return erpimpl.updateshareshoplist(orderId, ShopCode);
          }
          // 试镜镜前数量判断
          public bool CheckDressDay(string pcday, string shopid) {
              return erpExtendimpl.CheckDressDay(pcday, shopid);
          }
          // 获取取件信息定时器时限
          public bool Last_photo(string orderid, int fc) {
              // fc is forwarded unchanged; only Last_photo and Last_sp take it, and the other
              // Last_ methods take only orderid.
              return erpExtendimpl.Last_photo(orderid, fc);
          }
          public bool Last_sp(string orderid, int fc) {
              return erpExtendimpl.Last_sp(orderid, fc);
          }
          /// <summary>
          /// The Last_Sm methods differ only in which erpExtendimpl method they call.
          /// </summary>
          public bool Last_SmDK(string orderid) {
              return erpExtendimpl.Last_SmDK(orderid);
          }
          public bool Last_SmKP(string orderid) {
              return erpExtendimpl.Last_SmKP(orderid);
          }
          public bool Last_SmVDY(string orderid) {
              return erpExtendimpl.Last_SmVDY(orderid);
          }
          public bool Last_SmXCPB(string orderid) {
              return erpExtendimpl.Last_SmXCPB(orderid);
          }
          public bool Last_SmYHJX(string orderid) {
              return erpExtendimpl.Last_SmYHJX(orderid);
          }
          public bool Last_SmYHMB(string orderid) {
              return erpExtendimpl.Last_SmYHMB(orderid);
          }
          public bool Last_SmYQMX(string orderid) {
              return erpExtendimpl.Last_SmYQMX(orderid);
          }
          public bool Last_SmYQZD(string orderid) {
              return erpExtendimpl.Last_SmYQZD(orderid);
          }
          public bool Last_kb(string orderid) {
              return erpExtendimpl.Last_kb(orderid);
          }
          // 看板客户 客户数量判断
          public bool CheckKanBanDay(string pcday, string pctime,string shopid) {
              // CheckKanBanDay reaches erpExtendimpl, while CheckKanBanDaySP with the same three
              // arguments reaches spimpl.
              return erpExtendimpl.CheckKanBanDay(pcday, pctime, shopid);
          }

          #region 会员卡相关
          //验证卡是否已经绑定客户
          public string CheckBandCard(string cardid) {
              // Returns a string rather than a bool, so the caller receives whatever erpExtendimpl
              // produces for the card.
              return erpExtendimpl.CheckBandCard(cardid);
          }
          // 会员卡余额
          public decimal MoneyRestVip(string cardid) {
              // The decimal from erpExtendimpl reaches the client with no rounding added here.
              return erpExtendimpl.MoneyRestVip(cardid);
          }
          // 取件管理 客户数量判断
          public bool CheckQuJianDay(string pcday, string pctime, string shopid) {
              return erpExtendimpl.CheckQuJianDay(pcday, pctime, shopid);
          }

          public bool VipAllJFvalue(string cardid) {
              return erpExtendimpl.VipAllJFvalue(cardid);
          }
          // 会员卡充值赠送积分
          public decimal VipIntegration(decimal Money, string viptype, string shop_code) {
              return erpExtendimpl.VipIntegration(Money, viptype, shop_code);
          }
          /// 会员卡充值明细
          public bool VipOPinfo(string cardid, string orderid, string stype, string sname, decimal resource, decimal money, string remark, string opdate, string opname, string shop_code, string shop_name) {
              // All eleven arguments keep their order on the way to erpExtendimpl; opdate stays a
              // string, so no date parsing happens here.
              return erpExtendimpl.VipOPinfo(cardid, orderid, stype, sname, resource, money, remark, opdate, opname, shop_code, shop_name);
          }
          // 推荐有礼赠送积分
          public decimal VipIntroduceIntegration(decimal Money, string introducerid, string shop_code) {
              return erpExtendimpl.VipIntroduceIntegration(Money, introducerid, shop_code);
          }
          /// 推荐有礼明细
          public bool VipJieShaoOPinfo(string IntroducerID, decimal resource, decimal money, string remark, string opdate, string opname, string shop_code, string shop_name) {
              // Follows the same pattern as VipOPinfo, but takes no card, order or type fields.
              return erpExtendimpl.VipJieShaoOPinfo(IntroducerID, resource, money, remark, opdate, opname, shop_code, shop_name);
          }
          #endregion
    }
}
