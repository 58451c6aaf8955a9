/*
 * Records one introduction linking an introducer to a customer and order. Addc_introducetable
 * answers with only a bool, so that call does not return the id.
 */
using System;
using System.Runtime.Serialization;

namespace DorvaTixCommon.Model
{
    /// <summary>
    /// 介绍记录(c_introducetable)
    /// </summary>
    [DataContract]
    public class c_introducetable
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string introducerid { get; set; } = "";
        [DataMember] public string introducer_name { get; set; } = "";
        [DataMember] public string customerid { get; set; } = "";
        [DataMember] public string orderId { get; set; } = "";
        [DataMember] public string remark { get; set; } = "";
        [DataMember] public string shop_code { get; set; } = "";
        [DataMember] public string shop_name { get; set; } = "";
        /// <summary>
        /// No default, so create_time is DateTime.MinValue until set.
        /// </summary>
        [DataMember] public DateTime create_time { get; set; }
    }
}
