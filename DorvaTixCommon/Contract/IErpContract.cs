/*
 * Declares the main ERP service as a session-bound WCF contract. SessionMode.Required ties calls
 * to one channel session, and through IErpCallback the service can call back into that same
 * client. Most operations exchange DataSets, string-keyed dictionaries or plain strings such as
 * table names, shop ids and where clauses, so row shapes are not fixed by the contract. LoginERP
 * and ExitERP both take a CurrentOperater, of which only the DataMember members reach the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;

namespace DorvaTixCommon.Contract
{
    /// <summary>
    /// ERP服务接口
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IErpCallback))]
    public interface IErpContract
    {
        /// <summary>
        /// Aliased BaseAddress members share one value, so any of them selects the same interface.
        /// </summary>
        [OperationContract]
        DataSet getBaseSet(BaseAddress addresstype, Dictionary<string, string> parameter);

        /// <summary>
        /// Returns void, so the caller gets neither data nor a success flag from this call.
        /// </summary>
        [OperationContract]
        void addSynCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter);

        [OperationContract]
        DataSet getConsumeType(string shopCode);

        [OperationContract]
        bool LoginERP(CurrentOperater operater);

        [OperationContract]
        bool alertbaseSet(string tablename, string oldname, string newname, string columes, string shopid);

        [OperationContract]
        DataSet exeSql(string sql);

        [OperationContract]
        void AddOpRecord(OpRecord oprecord);

        /// <summary>
        /// The whole statement list travels in one call, and the single bool is its only outcome.
        /// </summary>
        [OperationContract]
        bool bill(List<string> sqlList);

        [OperationContract]
        DataSet getDateSetting(string tableName, string shopID, string where);

        [OperationContract]
        string getCustomerNewID();

        [OperationContract]
        string getorderID(string shopCode, string sn);

        [OperationContract]
        bool delDateSetting(string tableName, string shopID, string where);

        /// <summary>
        /// The two dictionaries are object-valued, so each entry's type is decided by the caller.
        /// </summary>
        [OperationContract]
        string addDateSetting(string tablename, string shopID, Dictionary<string, object> dicCondition, Dictionary<string, object> dicValue, bool needID);

        [OperationContract]
        bool addconsumptioncontent(DataSet content);

        [OperationContract]
        bool alertconsumptioncontent(DataSet content);

        [OperationContract]
        DataSet DressUseInfo(DateTime start, DateTime end, string orderId, string dressNumber, string shopCode);

        [OperationContract]
        DataSet getAllShop();

        [OperationContract]
        DataSet getPersonDuty(PersonDuty person, string shopid);

        [OperationContract]
        bool SavePackagePro(DataSet dtselect, string package_name, string shop_code);

        /// <summary>
        /// canupdate is a short here, while s_consumptionitem keeps iscanupdate as an int.
        /// </summary>
        [OperationContract]
        bool alertconsumptionitemsubtypetable(string oldname, string newname, string shopid, string newtype, short canupdate);

        [OperationContract]
        bool alertitem(string oldname, s_consumptionitem stake, string shopid);

        [OperationContract]
        DataSet getDateGuestinfo(string where);

        [OperationContract]
        DataSet getDateGuestinfoCount(string where);

        [OperationContract]
        DataSet getVipInterface(BaseVipAddress vipaddress, Dictionary<string, string> parameter);

        [OperationContract]
        void addSynVip(BaseVipAddress vipaddress, Dictionary<string, string> parameter);

        [OperationContract]
        void sendMessageimmediately(SMSModel sms);

        [OperationContract]
        bool addMessageRemind(MessageMind sms);

        [OperationContract]
        void ExitERP(CurrentOperater operater);

        [OperationContract]
        DataSet addCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter);

        [OperationContract]
        DataSet exeSqlforLog(string sql);

        [OperationContract]
        bool updateshareshoplist(string orderId, string ShopCode);
    }

    /// <summary>
    /// ERP服务回调
    /// </summary>
    public interface IErpCallback
    {
        /// <summary>
        /// One-way: the service does not wait for the client to finish handling it, and nothing can
        /// be returned.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Check(DateTime time);

        /// <summary>
        /// The three arguments match the types of MessageMind's Id, Title and Info.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void NotifyRemindInfo(int id, string title, string info);

        [OperationContract(IsOneWay = true)]
        void NotifyRemoteLogin();

        /// <summary>
        /// time arrives as a string here, while Check receives a DateTime.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void GetNetWork(string time);
    }
}
