/*
 * Represents one payment row for Addc_paymentcontent, which returns an int, and
 * Updatec_paymentcontent, which returns a bool. Amounts are decimal, while the payment date and
 * time are kept as two separate strings.
 */
using System;
using System.Runtime.Serialization;

namespace DorvaTixCommon.Model
{
    /// <summary>
    /// 收款记录(c_paymentcontent)
    /// </summary>
    [DataContract]
    public class c_paymentcontent
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string orderId { get; set; } = "";
        [DataMember] public string customerid { get; set; } = "";
        [DataMember] public string fundname { get; set; } = "";
        /// <summary>
        /// payclass and paytype are ints whose codes are not defined in this class.
        /// </summary>
        [DataMember] public int payclass { get; set; }
        [DataMember] public int paytype { get; set; }
        [DataMember] public string paymentdate { get; set; } = "";
        [DataMember] public string paymenttime { get; set; } = "";
        /// <summary>
        /// decimal keeps cent amounts exact, which float or double would not.
        /// </summary>
        [DataMember] public decimal payment_money { get; set; }
        [DataMember] public string cashierman { get; set; } = "";
        [DataMember] public string acceptor_address { get; set; } = "";
        [DataMember] public decimal ourselfresource { get; set; }
        [DataMember] public decimal othersource { get; set; }
        [DataMember] public string remarks { get; set; } = "";
        /// <summary>
        /// isaudit is an int flag, while Isshow is a string.
        /// </summary>
        [DataMember] public int isaudit { get; set; }
        [DataMember] public string Isshow { get; set; } = "";
        [DataMember] public string shop_code { get; set; } = "";
        [DataMember] public string shop_name { get; set; } = "";
        /// <summary>
        /// create_time has no default and is DateTime.MinValue until set.
        /// </summary>
        [DataMember] public DateTime create_time { get; set; }
        [DataMember] public string viptype { get; set; } = "";
        [DataMember] public string vipcardid { get; set; } = "";
        [DataMember] public string Wechat_payment { get; set; } = "";
        [DataMember] public int Wechat_payment_mcid { get; set; }
        [DataMember] public decimal Viprechargemoney { get; set; }
        [DataMember] public string Viprechargecard { get; set; } = "";
        /// <summary>
        /// Held as a string, the same type GetCollectMoneyNumber returns.
        /// </summary>
        [DataMember] public string collectmoneynumber { get; set; } = "";
        [DataMember] public string Suoshu { get; set; } = "";
        [DataMember] public string vipuser_id { get; set; } = "";
    }
}
