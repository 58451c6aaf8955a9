namespace DorvaTixCommon.Util
{
    public static partial class MessageModelcs
    {
        /// <summary>{0} 礼服秘书</summary>
        public const string AddDressTtitle = "{0}，您有一项新的礼服安排";

        /// <summary>{0} 订单号 {1} 单据类型 {2} 挑选日期 {3} 礼服套数</summary>
        public const string AddDressInfo = "订单号：{0}\r\n单据类型：{1}\r\n挑选日期：{2}\r\n礼服套数：{3}";

        /// <summary>{0} 服务人员</summary>
        public const string AddMakeupTtitle = "{0}，您有一项新的化妆安排";

        /// <summary>{0} 订单号 {1} 化妆单据 {2} 化妆日期 {3} 化妆时间</summary>
        public const string AddMakeupInfo = "订单号：{0}\r\n化妆单据：{1}\r\n化妆日期：{2} {3}";
    }
}
