/*
 * Two queue items each pair a CRM or VIP interface with its parameters and a send counter that
 * starts at 0. Parameter has no default, so it is null until assigned.
 */
using System.Collections.Generic;
using DorvaTixCommon.Util;

namespace DorvaTixCommon.Contract
{
    /// <summary>
    /// crm 同步队列项
    /// </summary>
    public class CrmHandle
    {
        public BaseCrmAddress Crmaddress { get; set; }
        public Dictionary<string, string> Parameter { get; set; }
        /// <summary>已发送次数</summary>
        public int TryCount { get; set; }
    }

    /// <summary>
    /// vip 同步队列项
    /// </summary>
    public class VipHandle
    {
        public BaseVipAddress Vipaddress { get; set; }
        public Dictionary<string, string> Parameter { get; set; }
        /// <summary>已发送次数</summary>
        public int TryCount { get; set; }
    }
}
