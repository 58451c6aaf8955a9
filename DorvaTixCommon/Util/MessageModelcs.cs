namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 消息提醒与支付说明的文字模板(string.Format)
    /// </summary>
    public class MessageModelcs
    {
        /// <summary>{0} 门店 {1} 款项</summary>
        public const string WeChatpayment = "{0}-{1}";
        /// <summary>{0} 审核人</summary>
        public const string AddAuditor = "{0}:有订单需要您审核";
        /// <summary>{0} 订单号 {1} {2} 金额 {3} 申请人</summary>
        public const string AddAuditorInfo = "订单号:{0}\r\n金额由 {1} 改为 {2}\r\n申请人:{3}";
        /// <summary>{0} 礼服秘书</summary>
        public const string AddDressTtitle = "{0}:有新的礼服单";
        /// <summary>{0} 订单号 {1} 单据 {2} 选衣日期 {3} 件数</summary>
        public const string AddDressInfo = "订单号:{0}\r\n单据:{1}\r\n选衣日期:{2}\r\n件数:{3}";
        /// <summary>{0} 化妆师</summary>
        public const string AddMakeupTtitle = "{0}:有新的化妆单";
        /// <summary>{0} 订单号 {1} 项目 {2} 日期 {3} 时间</summary>
        public const string AddMakeupInfo = "订单号:{0}\r\n项目:{1}\r\n日期:{2} {3}";
        /// <summary>{0} 工作人员</summary>
        public const string AddPhotoTtitle = "{0}:有新的拍照安排";
        /// <summary>{0} 订单号 {1} 客人 {2} 拍照类型 {3} 拍照日期 {4} 时间 {5} 门店</summary>
        public const string AddPhotoInfo = "订单号:{0}\r\n客人:{1}\r\n拍照类型:{2}\r\n拍照时间:{3} {4}\r\n门店:{5}";
    }
}
