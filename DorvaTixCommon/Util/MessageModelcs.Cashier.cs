namespace DorvaTixCommon.Util
{
    public static partial class MessageModelcs
    {
        /// <summary>微信支付商品描述：{0} 门店 {1} 收款款项</summary>
        public const string WeChatpayment = "{0}-{1}";
    }
}
