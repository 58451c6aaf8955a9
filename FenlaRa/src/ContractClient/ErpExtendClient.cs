/*
 * Relays a second service contract over its own duplex WCF channel, in the same pattern as
 * ErpClient: each method passes its arguments to Channel and returns the service's answer
 * untouched. The operations are grouped by region but share nothing except that channel, so they
 * can be called in any order once the client is built. Communication errors and service faults are
 * not caught and reach the caller. A faulted channel makes every later call on the instance fail.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;

using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;

namespace FenlaRa.ContractClient
{
    /// <summary>
    /// Implements IErpExtendContract directly, so the proxy can stand in wherever that interface is
    /// expected.
    /// </summary>
    public class ErpExtendClient : DuplexClientBase<IErpExtendContract>, IErpExtendContract
    {
        /// <summary>
        /// The callback object becomes the instance context for service-to-client calls, and the
        /// name selects the endpoint entry in configuration. The channel itself is opened on the
        /// first operation call.
        /// </summary>
        public ErpExtendClient(object callback, string endpointDataurationName)
            : base(callback, endpointDataurationName)
        {
        }

        public string exLogin()
        {
            return Channel.exLogin();
        }

        public DataSet getcustomersp(string where)
        {
            return Channel.getcustomersp(where);
        }


        public DataSet getcustomertake(string where)
        {
            return Channel.getcustomertake(where);
        }

        public DataSet getfoundryprojecttable(string where)
        {
            return Channel.getfoundryprojecttable(where);
        }

        /// <summary>
        /// Adds_foundryfirmset, Adds_foundry_projectset and Addc_paymentcontent return an int from
        /// the service, whereas their Update counterparts return only a bool. Addc_introducetable
        /// returns a bool as well.
        /// </summary>
        public int Adds_foundryfirmset(s_foundryfirmset model)
        {
            return Channel.Adds_foundryfirmset(model);
        }

        public bool Updates_foundryfirmset(s_foundryfirmset model)
        {
            return Channel.Updates_foundryfirmset(model);
        }

        public int Adds_foundry_projectset(s_foundry_projectset model)
        {
            return Channel.Adds_foundry_projectset(model);
        }

        public bool Updates_foundry_projectset(s_foundry_projectset model)
        {
            return Channel.Updates_foundry_projectset(model);
        }

        /// <summary>
        /// Both the table name and the where clause travel as text, and the service alone decides
        /// whether a match exists. This side neither builds nor checks the query.
        /// </summary>
        public bool IsExist(string table, string where)
        {
            return Channel.IsExist(table, where);
        }

        public bool Addc_introducetable(c_introducetable model)
        {
            return Channel.Addc_introducetable(model);
        }

        public DataSet GetPaymentcontent(string where)
        {
            return Channel.GetPaymentcontent(where);
        }

        public int Addc_paymentcontent(c_paymentcontent model)
        {
            return Channel.Addc_paymentcontent(model);
        }

        public bool Updatec_paymentcontent(c_paymentcontent model)
        {
            return Channel.Updatec_paymentcontent(model);
        }

        /// <summary>
        /// The Check...Day methods take the day as a string plus a shop id. CheckKanBanDay and
        /// CheckQuJianDay further down also take a time string.
        /// </summary>
        public bool CheckPhotoDay_ET(string pcday, string shopid)
        {
            return Channel.CheckPhotoDay_ET(pcday, shopid);
        }
        public bool CheckSPDay_ET(string pcday, string shopid)
        {
            return Channel.CheckSPDay_ET(pcday, shopid);
        }
        

        #region 职位功能 
        public DataTable GetFunction(string where)
        {
            return Channel.GetFunction(where);
        }

        

        /// <summary>
        /// MoneyRest works by order id and returns a bool. MoneyRestVip near the end works by card
        /// id and returns a decimal instead.
        /// </summary>
        public bool MoneyRest(string orderid)
        {
            return Channel.MoneyRest(orderid);
        }

        #endregion

        public bool AddStaffFunction(DorvaTixCommon.Model.c_functiontable model)
        {
            return Channel.AddStaffFunction(model);
        }


        public DataTable GetGangweiFunction(string where)
        {
            return Channel.GetGangweiFunction(where);
        }

        public bool UpdateStaffFunction(c_functiontable model)
        {
            return Channel.UpdateStaffFunction(model);
        }

        #region 移动服务器同步
        public string GetCollectMoneyNumber(string date, string shopid)
        {
            return Channel.GetCollectMoneyNumber(date, shopid);
        }

        /// <summary>
        /// WriteMSMessageInfo sends a whole list of statements in one call and gets one bool back.
        /// ReadMSMessageInfo below sends a single query string and receives a DataSet.
        /// </summary>
        public bool WriteMSMessageInfo(List<string> sqlList)
        {
            return Channel.WriteMSMessageInfo(sqlList);
        }
        public DataSet ReadMSMessageInfo(string sql)
        {
            return Channel.ReadMSMessageInfo(sql);
        }
        public bool CustomerStatic(int type,string state,string orderid)
        {
            return Channel.CustomerStatic(type, state, orderid);
            
        }
        #endregion

        public bool CheckDressDay(string pcday, string shopid)
        {
            return Channel.CheckDressDay( pcday,  shopid);
        }
        /// <summary>
        /// Last_photo and Last_sp take an extra int fc alongside the order id, while the Last_Sm...
        /// and Last_kb calls below need only the order id.
        /// </summary>
        public bool Last_photo(string orderid, int fc)
        {
            return Channel.Last_photo(orderid, fc);
        }
        public bool Last_sp(string orderid, int fc)
        {
            return Channel.Last_sp(orderid, fc);
        }
        public bool Last_SmDK(string orderid)
        {
            return Channel.Last_SmDK(orderid);
        }
        public bool Last_SmKP(string orderid)
        {
            return Channel.Last_SmKP(orderid);
        }
        public bool Last_SmVDY(string orderid)
        {
            return Channel.Last_SmVDY(orderid);
        }
        public bool Last_SmXCPB(string orderid)
        {
            return Channel.Last_SmXCPB(orderid);
        }
        public bool Last_SmYHJX(string orderid)
        {
            return Channel.Last_SmYHJX(orderid);
        }
       
        public bool Last_SmYHMB(string orderid)
        {
            return Channel.Last_SmYHMB(orderid);
        }

        public bool Last_SmYQMX(string orderid)
        {
            return Channel.Last_SmYQMX(orderid);
        }

        public bool Last_SmYQZD(string orderid)
        {
            return Channel.Last_SmYQZD(orderid);
        }
        public bool Last_kb(string orderid)
        {
            return Channel.Last_kb(orderid);
        }
        public bool CheckKanBanDay(string pcday, string pctime, string shopid)
        {
            return Channel.CheckKanBanDay(pcday, pctime, shopid);
        }

        public string CheckBandCard(string cardid)
        {
            return Channel.CheckBandCard(cardid);
        }

        public decimal MoneyRestVip(string cardid)
        {
            return Channel.MoneyRestVip(cardid);
        }
        public bool CheckQuJianDay(string pcday, string pctime, string shopid)
        {
            return Channel.CheckQuJianDay(pcday, pctime, shopid);
        }
    }    
}
