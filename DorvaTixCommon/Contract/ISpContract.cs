/*
 * Declares the session-bound service used by the photo-selection client. Many operations mirror
 * ERP ones under a 2, SP or Xp suffix, such as bill2, LoginSP and getBaseSetSP, and keep the same
 * argument types, so CurrentOperater, OpRecord, BaseAddress and the sync enums are shared
 * unchanged. ISpCallback repeats IErpCallback's Check, NotifyRemindInfo and NotifyRemoteLogin as
 * one-way calls but has no GetNetWork counterpart.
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
    /// 相馆(选片)服务接口
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ISpCallback))]
    public interface ISpContract
    {
        /// <summary>
        /// exeXpSql and exeXpSql2 have identical signatures; the contract tells them apart only by
        /// name.
        /// </summary>
        [OperationContract]
        DataSet exeXpSql(string sql);

        /// <summary>
        /// Returns a bool rather than a DataSet, so no rows come back.
        /// </summary>
        [OperationContract]
        bool exeERPSqlForXp(string sql);

        [OperationContract]
        bool exetransqlforerp(List<string> sqlList);

        [OperationContract]
        DataSet exeXpSql2(string sql);

        [OperationContract]
        bool runsql2(string sql);

        [OperationContract]
        bool bill2(List<string> sqlList);

        [OperationContract]
        bool alertconsumptioncontent2(DataSet content);

        [OperationContract]
        bool addconsumptioncontent2(DataSet content);

        [OperationContract]
        bool MoneyRest2(string orderid);

        /// <summary>
        /// Same signature as LoginERP.
        /// </summary>
        [OperationContract]
        bool LoginSP(CurrentOperater operater);

        [OperationContract]
        void AddOpRecordSP(OpRecord opRecord);

        [OperationContract]
        DataSet getBaseSetSP(BaseAddress addresstype, Dictionary<string, string> parameter);

        [OperationContract]
        DataSet getPersonDutySP(PersonDuty person, string shopid);

        [OperationContract]
        bool CheckSPDaySP_ET(string pcday, string shopid);

        [OperationContract]
        bool CheckKanBanDaySP(string pcday, string pctime, string shopid);

        [OperationContract]
        void ExitSP(CurrentOperater operater);

        [OperationContract]
        bool addMessageRemindSP(MessageMind sms);

        [OperationContract]
        void addSynCrmSP(BaseCrmAddress crmaddress, Dictionary<string, string> parameter);

        [OperationContract]
        void addSynVipSP(BaseVipAddress vipaddress, Dictionary<string, string> parameter);

        /// <summary>
        /// Returns a bare DataTable, as GetGangweiFunction does in the extension contract.
        /// </summary>
        [OperationContract]
        DataTable GetGangweiFunctionSP(string where);

        [OperationContract]
        DataSet exeSqlforXPLog(string sql);
    }

    /// <summary>
    /// 相馆服务回调
    /// </summary>
    public interface ISpCallback
    {
        /// <summary>
        /// One-way like its ERP counterpart; the service does not wait for the client.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CheckXp(DateTime time);

        [OperationContract(IsOneWay = true)]
        void NotifyRemindInfoXp(int id, string title, string info);

        [OperationContract(IsOneWay = true)]
        void NotifyRemoteLoginXp();
    }
}
