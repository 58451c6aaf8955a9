/*
 * Hosts one SetTableGrid over the automatic SMS rule table, with repeated names allowed because
 * several rules may share a type. It also normalises the send-time box so the time is always
 * stored as four digits.
 */
using System;
using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 短信设定：自动发送规则（s_smsautosendset，服务端每小时按规则生成短信）。
    /// 类型为 订单日期/拍照日期/选片日期/预约取件日期/宝宝生日，前后填 + 或 -，接收人 0 女方 1 男方 2 双方
    /// </summary>
    public class Frm_MessageSet : UserControl
    {
        public readonly SetTableGrid Rules = new SetTableGrid("s_smsautosendset", "stype:类型,sba:前后(+/-),sday:天数,stime:发送时间(HHmm),srecive:接收人(0女1男2双方),sinfo:短信内容,isyx:有效(1是0否)", false);

        public Frm_MessageSet()
        {
            Controls.Add(Rules);
            // 服务端按 HHmm 读发送时间：输入 9:30 或 09:30 时存为 0930
            Rules.Edits[3].EditValueChanged += (s, e) =>
            {
                DateTime t;
                // Edits[3] is the fourth spec field, stime. Writing "0930" back raises the event
                // again, but that text no longer matches H:mm, so the handler stops after one
                // rewrite.
                if (DateTime.TryParseExact(Rules.Edits[3].Text.Trim(), "H:mm", null, System.Globalization.DateTimeStyles.None, out t)) Rules.Edits[3].Text = t.ToString("HHmm");
            };
        }
    }
}
