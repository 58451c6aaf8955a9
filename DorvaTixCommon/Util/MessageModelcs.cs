namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 消息提醒的标题与内容模板（string.Format 参数见各调用处）
    /// </summary>
    public static partial class MessageModelcs
    {
        /// <summary>{0} 接收人</summary>
        public const string AddPhotoTtitle = "{0}，您有一项新的工作安排";

        /// <summary>{0} 订单号 {1} 客人 {2} 类型 {3} 日期 {4} 时间 {5} 门店</summary>
        public const string AddPhotoInfo = "订单号：{0}\r\n客人：{1}\r\n类型：{2}\r\n日期：{3} {4}\r\n门店：{5}";
    }
}
