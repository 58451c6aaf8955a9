/*
 * Builds a two-column key/value DataTable for drop-downs: create an instance, fill it with Add or
 * a payment-type loader, then bind Dt. Nothing clears the table, so calling a loader twice adds
 * every row again.
 */
using System.Data;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 下拉框用的键值表:列 key、value
    /// </summary>
    public class MyDataTable
    {
        /// <summary>
        /// Both columns are created untyped, so keys and values are stored as strings.
        /// </summary>
        private readonly DataTable dt = new DataTable("MyDataTable");

        public MyDataTable()
        {
            dt.Columns.Add("key");
            dt.Columns.Add("value");
        }

        public DataTable Dt
        {
            get { return dt; }
        }

        public void Add(string key, string value)
        {
            dt.Rows.Add(key, value);
        }

        // 付款类型(c_paymentcontent.paytype),与 Client.PayType_sqlstr 的对照相同
        private static readonly string[] PayTypes = { "现金", "刷卡", "微信", "支付宝", "VIP卡", "银行转账", "信用卡", "优惠卷", "会员扫码", "微信转账", "支付宝转账", "京东", "淘宝", "天猫" };

        /// <summary>
        /// 收款时可选的付款类型:优惠卷(7)、会员扫码(8)各有收款界面,不在其中
        /// </summary>
        public void GetPaytype()
        {
            // Each key is the array index as text, so the key always equals the stored pay type
            // code; skipping 7 and 8 makes keys jump from "6" to "9".
            for (int i = 0; i < PayTypes.Length; i++)
                if (i != 7 && i != 8) Add(i.ToString(), PayTypes[i]);
        }

        /// <summary>
        /// 全部付款类型(查询用)
        /// </summary>
        public void ALLGetPaytype()
        {
            for (int i = 0; i < PayTypes.Length; i++)
                Add(i.ToString(), PayTypes[i]);
        }
    }
}
