namespace DorvaTixCommon.Util
{
    public static partial class MessageModelcs
    {
        /// <summary>{0} 审核人</summary>
        public const string AddAuditor = "{0}，您有一条超成本审核申请";

        /// <summary>{0} 订单号 {1} 成本合计 {2} 金额合计 {3} 申请人</summary>
        public const string AddAuditorInfo = "订单号：{0}\r\n成本合计：{1}\r\n金额合计：{2}\r\n申请人：{3}";
    }
}
