using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 短信设定：自动发送规则（s_smsautosendset，服务端每小时按规则生成短信）。
    /// 类型为 订单日期/拍照日期/选片日期/预约取件日期/宝宝生日，前后填 + 或 -，接收人 0 女方 1 男方 2 双方
    /// </summary>
    public class Frm_MessageSet : UserControl
    {
        public readonly SetTableGrid Rules = new SetTableGrid("s_smsautosendset", "stype:类型,sba:前后(+/-),sday:天数,stime:发送时间,srecive:接收人(0女1男2双方),sinfo:短信内容,isyx:有效(1是0否)", false);

        public Frm_MessageSet()
        {
            Controls.Add(Rules);
        }
    }
}
