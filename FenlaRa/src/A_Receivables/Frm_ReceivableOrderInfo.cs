/*
 * Inherits the whole cashier form unchanged and adds no behaviour of its own.
 */
namespace FenlaRa.A_Receivables
{
    /// <summary>
    /// 收款：不带订单打开收银界面，按编号/姓名/手机号检索订单后收款
    /// </summary>
    public class Frm_ReceivableOrderInfo : Frm_Receivables
    {
        public Frm_ReceivableOrderInfo() : base()
        {
        }
    }
}
