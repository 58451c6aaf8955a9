/*
 * Maps staff duties to work_type codes kept in each member's Description attribute. Many members
 * are aliases assigned from another member, so they share its numeric value and its code. A member
 * with no explicit value takes the previous member's value plus one. Inserting one in the middle
 * therefore renumbers everything after it. Because aliases share a value, ToString on a value may
 * return any name in its group. The attribute should be read from a named field.
 */
using System.ComponentModel;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 人员职能：Description 为员工资料 work_type 中的职能代码
    /// </summary>
    public enum PersonDuty
    {
        /// <summary>
        /// Servdoor is 0, and the nine aliases below are all 0.
        /// </summary>
        [Description("MS")]
        Servdoor,
        [Description("MS")]
        门市 = Servdoor,
        [Description("MS")]
        StoreConsultant = Servdoor,
        [Description("MS")]
        消费顾问 = Servdoor,
        [Description("MS")]
        销售门市 = Servdoor,
        [Description("MS")]
        Sales = Servdoor,
        [Description("MS")]
        销售员 = Servdoor,
        [Description("MS")]
        导购 = Servdoor,
        [Description("MS")]
        人员 = Servdoor,
        [Description("MS")]
        SALECOUNT = Servdoor,
        /// <summary>
        /// MarkLeader is 1 because the member before it, SALECOUNT, equals Servdoor (0). Its two
        /// aliases are also 1.
        /// </summary>
        [Description("WX")]
        MarkLeader,
        [Description("WX")]
        网销消费顾问 = MarkLeader,
        [Description("WX")]
        网销门市 = MarkLeader,
        /// <summary>
        /// Counting on gives cashier 2, 选片师 3, 摄影师 4, and so on.
        /// </summary>
        [Description("SY")]
        cashier,
        [Description("SY")]
        收银员 = cashier,
        [Description("SY")]
        Cs = cashier,
        [Description("XP")]
        选片师,
        [Description("SYS")]
        摄影师,
        [Description("SYS")]
        摄影 = 摄影师,
        [Description("SYS")]
        拍摄摄影师 = 摄影师,
        [Description("SYZL")]
        摄影助理,
        [Description("SYZL")]
        Take = 摄影助理,
        [Description("DG")]
        灯光师,
        [Description("DG")]
        打光助理 = 灯光师,
        [Description("HZ")]
        化妆师,
        [Description("HZ")]
        化妆 = 化妆师,
        /// <summary>
        /// 跟妆师 has its own value (8) and code; it is not an alias of 化妆师.
        /// </summary>
        [Description("GZ")]
        跟妆师,
        [Description("YHZ")]
        约化妆师,
        [Description("YD")]
        引导师,
        [Description("TZ")]
        通知师,
        [Description("TZ")]
        宣传员 = 通知师,
        [Description("LFMS")]
        礼服秘书,
        [Description("LFMS")]
        礼服部秘书 = 礼服秘书,
        [Description("LFMS")]
        着装师 = 礼服秘书,
        [Description("LFHJ")]
        礼服回件,
        [Description("LFZG")]
        礼服主管,
        [Description("KFZG")]
        客户服务主管,
        [Description("YQTS")]
        约器材调色,
        [Description("YQMB")]
        约器材媒编,
        [Description("JX")]
        精修师,
        [Description("JX")]
        精修 = 精修师,
        [Description("JX")]
        JBSEL = 精修师,
        [Description("QJ")]
        取摄影产品,
        [Description("JG")]
        校稿,
        [Description("TS")]
        调色师,
        [Description("SJ")]
        设计师,
        [Description("SJ")]
        果醡店设计 = 设计师,
        [Description("PB")]
        排版,
        [Description("PB")]
        DZL = 排版,
        [Description("QD")]
        签单员,
        [Description("HTJD")]
        后台接待,
        [Description("XPS")]
        修片师,
        [Description("JJ")]
        剪辑师,
        [Description("JJ")]
        剪辑员 = 剪辑师,
        [Description("KF")]
        Kefu,
        [Description("KP")]
        刻盘,
        [Description("IDCXP")]
        IDC选片负责,
        /// <summary>
        /// Last member, value 31; new duties appended here leave existing values unchanged.
        /// </summary>
        [Description("SYW")]
        SywShopStaffs,
    }
}
