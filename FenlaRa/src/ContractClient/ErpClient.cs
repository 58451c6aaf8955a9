/*
 * Acts as the client-side proxy for a duplex WCF service contract. Every contract method is passed
 * unchanged to the channel that DuplexClientBase builds from a named endpoint configuration, and
 * its result or exception comes straight back to the caller. The callback object given at
 * construction answers calls the service makes back over the same duplex session. Nothing is kept
 * here beyond that channel, and after a fault later calls on the same instance fail, so a new
 * client is needed.
 */
namespace FenlaRa.ContractClient
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;
    using DorvaTixCommon.Contract;
    using DorvaTixCommon.Util;

    /// <summary>
    /// Implements the contract itself, so callers can use the proxy through the IErpContract
    /// interface. Each member is a one-line relay with no validation, caching or retry.
    /// </summary>
    public class ErpClient : DuplexClientBase<IErpContract>, IErpContract
    {
        /// <summary>
        /// The callback object is wrapped as the instance context that handles service-to-client
        /// calls. The name picks an endpoint section from the application configuration.
        /// </summary>
        public ErpClient(object callback, string endpointDataurationName) : base(callback, endpointDataurationName)
        {
        }

        public DataSet getBaseSet(BaseAddress addresstype, Dictionary<string, string> parameter)
        {
            // base.Channel is created on first access and reused by every later call on this
            // instance.
            return base.Channel.getBaseSet(addresstype, parameter);
        }

        public void addSynCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter)
        {
            base.Channel.addSynCrm(crmaddress, parameter);
        }

        public DataSet getConsumeType(string shopCode)
        {
            return base.Channel.getConsumeType(shopCode);
        }

        public bool LoginERP(CurrentOperater operater)
        {
            return base.Channel.LoginERP(operater);
        }

        public bool alertbaseSet(string tablename, string oldname, string newname, string columes, string shopid)
        {
            return base.Channel.alertbaseSet(tablename, oldname, newname, columes, shopid);
        }

        public DataSet exeSql(string sql)
        {
            return base.Channel.exeSql(sql);
        }

        public void AddOpRecord(OpRecord oprecord)
        {
            base.Channel.AddOpRecord(oprecord);
        }

        public void Check()
        {
        }

        /// <summary>
        /// The whole list goes to the service in one call and comes back as a single boolean. From
        /// the return value alone the caller learns only overall success.
        /// </summary>
        public bool bill(List<string> sqlList)
        {
            return base.Channel.bill(sqlList);
        }

        /// <summary>
        /// getDateSetting and delDateSetting take the same table, shop and where arguments, so a
        /// where clause used to read rows can be passed unchanged to delete them.
        /// </summary>
        public DataSet getDateSetting(string tableName, string shopID, string where)
        {
            return base.Channel.getDateSetting(tableName, shopID, where);
        }

        public string getCustomerNewID()
        {
            return base.Channel.getCustomerNewID();
        }

        public string getorderID(string shopCode, string sn)
        {
            return base.Channel.getorderID(shopCode, sn);
        }

        public bool delDateSetting(string tableName, string shopID, string where)
        {
            return base.Channel.delDateSetting(tableName, shopID, where);
        }

        public string addDateSetting(string tablename, string shopID, Dictionary<string, object> dicCondition, Dictionary<string, object> dicValue, bool needID)
        {
            return base.Channel.addDateSetting(tablename, shopID, dicCondition, dicValue, needID);
        }

        public bool addconsumptioncontent(DataSet content)
        {
            return base.Channel.addconsumptioncontent(content);
        }

        public bool alertconsumptioncontent(DataSet content)
        {
            return base.Channel.alertconsumptioncontent(content);
        }

        public DataSet DressUseInfo(DateTime start, DateTime end, string orderId, string dressNumber, string shopCode)
        {
            return base.Channel.DressUseInfo(start, end, orderId, dressNumber, shopCode);
        }

        public DataSet getAllShop()
        {
            return base.Channel.getAllShop();
        }

        public DataSet getPersonDuty(PersonDuty person, string shopid)
        {
            return base.Channel.getPersonDuty(person, shopid);
        }

        public bool SavePackagePro(DataSet dtselect, string package_name, string shop_code)
        {
            return base.Channel.SavePackagePro(dtselect, package_name, shop_code);
        }

        public bool alertconsumptionitemsubtypetable(string oldname, string newname, string shopid, string newtype, short canupdate)
        {
            return base.Channel.alertconsumptionitemsubtypetable(oldname, newname, shopid, newtype, canupdate);
        }

        public bool alertitem(string oldname, DorvaTixCommon.Model.s_consumptionitem stake, string shopid)
        {
            return base.Channel.alertitem(oldname, stake, shopid);
        }

        public DataSet getDateGuestinfo(string where)
        {
            return base.Channel.getDateGuestinfo(where);
        }

        public DataSet getDateGuestinfoCount(string where)
        {
            return base.Channel.getDateGuestinfoCount(where);
        }

        public DataSet getVipInterface(BaseVipAddress vipaddress, Dictionary<string, string> parameter)
        {
            return base.Channel.getVipInterface(vipaddress, parameter);
        }

        public void addSynVip(BaseVipAddress vipaddress, Dictionary<string, string> parameter)
        {
            base.Channel.addSynVip(vipaddress, parameter);
        }

        public void sendMessageimmediately(SMSModel sms)
        {
            base.Channel.sendMessageimmediately(sms);
        }

        public bool addMessageRemind(MessageMind sms)
        {
            return base.Channel.addMessageRemind(sms);
        }

        /// <summary>
        /// Logging out is best effort. Any exception from the call, such as a faulted or already
        /// closed channel, is discarded, so callers can invoke it during shutdown without guarding
        /// it.
        /// </summary>
        public void ExitERP(CurrentOperater operater)
        {
            try
            {
                base.Channel.ExitERP(operater);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Unlike addSynCrm, which returns nothing, this CRM call hands back a DataSet from the
        /// service.
        /// </summary>
        public DataSet addCrm(BaseCrmAddress crmaddress, Dictionary<string, string> parameter)
        {
            return base.Channel.addCrm(crmaddress, parameter);
        }

        public DataSet exeSqlforLog(string sql)
        {
            return base.Channel.exeSqlforLog(sql);
        }

        public bool updateshareshoplist(string orderId,string ShopCode)
        {
            return base.Channel.updateshareshoplist(orderId, ShopCode);
        }
    }
}
