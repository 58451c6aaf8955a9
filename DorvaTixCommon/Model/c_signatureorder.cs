/*
 * Holds an electronic-signature order's ids, consultants and amounts, all strings with no default,
 * so each is null until set.
 */
namespace DorvaTixCommon.Model
{
    /// <summary>
    /// 电子签名单的订单与金额(JSON 发给 web 平台)
    /// </summary>
    public class c_signatureorder
    {
        public string orderId { get; set; }
        public string customerid { get; set; }
        public string vipnum { get; set; }
        public string storeconsuitant1 { get; set; }
        public string storeconsuitant2 { get; set; }
        public string storeconsuitant3 { get; set; }
        /// <summary>
        /// Amounts come in total, paid and unpaid triples for the order, dress and makeup; nothing
        /// here checks that paid plus unpaid equals total.
        /// </summary>
        public string total_money { get; set; }
        public string payment_money { get; set; }
        public string nopayment_money { get; set; }
        public string dresstotal { get; set; }
        public string dresspay { get; set; }
        public string dressnonpay { get; set; }
        public string makeuptotal { get; set; }
        public string makeuppay { get; set; }
        public string makeupnonpay { get; set; }
    }
}
