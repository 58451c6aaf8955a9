/*
 * One SetTableGrid over the VIP discount table, with an edit box per column and names unique
 * within the shop.
 */
using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// VIP折扣设定（s_vipdiscount：绑卡、客户资料选用的折扣）
    /// </summary>
    public class Frm_VipDiscount : UserControl
    {
        public readonly SetTableGrid Discounts = new SetTableGrid("s_vipdiscount", "discount_name:折扣名称,discount:折扣,isjifen:积分(1是0否),jfmoney:每积1分金额");

        public Frm_VipDiscount()
        {
            Controls.Add(Discounts);
        }
    }
}
