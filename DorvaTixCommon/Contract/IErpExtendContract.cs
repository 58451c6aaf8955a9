/*
 * Declares the extension ERP service, which is also session-bound. Its callback contract
 * IErpExtendCallback has no operations, so this service has nothing to call back on the client.
 * Operations form families: where-clause queries returning a DataSet or DataTable; add/update
 * pairs for the s_ and c_ models, where Add returns an int and Update a bool; Check...Day tests
 * keyed by a day string and shop id; and Last_ operations that take an order id and report a bool.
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
    /// ERP扩展服务接口
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IErpExtendCallback))]
    public interface IErpExtendContract
    {
        /// <summary>
        /// Unlike LoginERP, this takes no CurrentOperater and returns a string.
        /// </summary>
        [OperationContract]
        string exLogin();

        [OperationContract]
        DataSet getcustomersp(string where);

        [OperationContract]
        DataSet getcustomertake(string where);

        [OperationContract]
        DataSet getfoundryprojecttable(string where);

        /// <summary>
        /// Add returns an int, while the paired Update returns only a bool.
        /// </summary>
        [OperationContract]
        int Adds_foundryfirmset(s_foundryfirmset model);

        [OperationContract]
        bool Updates_foundryfirmset(s_foundryfirmset model);

        [OperationContract]
        int Adds_foundry_projectset(s_foundry_projectset model);

        [OperationContract]
        bool Updates_foundry_projectset(s_foundry_projectset model);

        /// <summary>
        /// Both the table name and the condition are raw strings.
        /// </summary>
        [OperationContract]
        bool IsExist(string table, string where);

        [OperationContract]
        bool Addc_introducetable(c_introducetable model);

        [OperationContract]
        DataSet GetPaymentcontent(string where);

        [OperationContract]
        int Addc_paymentcontent(c_paymentcontent model);

        [OperationContract]
        bool Updatec_paymentcontent(c_paymentcontent model);

        [OperationContract]
        bool CheckPhotoDay_ET(string pcday, string shopid);

        [OperationContract]
        bool CheckSPDay_ET(string pcday, string shopid);

        [OperationContract]
        DataTable GetFunction(string where);

        [OperationContract]
        bool MoneyRest(string orderid);

        /// <summary>
        /// AddStaffFunction and UpdateStaffFunction take the same c_functiontable shape, and both
        /// answer with a bool.
        /// </summary>
        [OperationContract]
        bool AddStaffFunction(c_functiontable model);

        [OperationContract]
        DataTable GetGangweiFunction(string where);

        [OperationContract]
        bool UpdateStaffFunction(c_functiontable model);

        [OperationContract]
        string GetCollectMoneyNumber(string date, string shopid);

        /// <summary>
        /// Takes a list of statements like bill does, reporting one bool for the whole list.
        /// </summary>
        [OperationContract]
        bool WriteMSMessageInfo(List<string> sqlList);

        [OperationContract]
        DataSet ReadMSMessageInfo(string sql);

        /// <summary>
        /// type is an int, while state is a string.
        /// </summary>
        [OperationContract]
        bool CustomerStatic(int type, string state, string orderid);

        [OperationContract]
        bool CheckDressDay(string pcday, string shopid);

        /// <summary>
        /// Only Last_photo and Last_sp take the extra int fc beside the order id.
        /// </summary>
        [OperationContract]
        bool Last_photo(string orderid, int fc);

        [OperationContract]
        bool Last_sp(string orderid, int fc);

        [OperationContract]
        bool Last_SmDK(string orderid);

        [OperationContract]
        bool Last_SmKP(string orderid);

        [OperationContract]
        bool Last_SmVDY(string orderid);

        [OperationContract]
        bool Last_SmXCPB(string orderid);

        [OperationContract]
        bool Last_SmYHJX(string orderid);

        [OperationContract]
        bool Last_SmYHMB(string orderid);

        [OperationContract]
        bool Last_SmYQMX(string orderid);

        [OperationContract]
        bool Last_SmYQZD(string orderid);

        [OperationContract]
        bool Last_kb(string orderid);

        /// <summary>
        /// Unlike the other day checks, this one and CheckQuJianDay also take a pctime string.
        /// </summary>
        [OperationContract]
        bool CheckKanBanDay(string pcday, string pctime, string shopid);

        [OperationContract]
        string CheckBandCard(string cardid);

        /// <summary>
        /// Returns a decimal, the same type used for money in c_paymentcontent.
        /// </summary>
        [OperationContract]
        decimal MoneyRestVip(string cardid);

        [OperationContract]
        bool CheckQuJianDay(string pcday, string pctime, string shopid);
    }

    /// <summary>
    /// ERP扩展服务回调
    /// </summary>
    public interface IErpExtendCallback
    {
    }
}
