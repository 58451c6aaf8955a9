using System.Data;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 下拉框用的键值表（列 key、value）
    /// </summary>
    public partial class MyDataTable
    {
        private readonly DataTable _dt;

        public MyDataTable()
        {
            _dt = new DataTable();
            _dt.Columns.Add("key", typeof(string));
            _dt.Columns.Add("value", typeof(string));
        }

        public DataTable Dt { get { return _dt; } }

        public void Add(string key, string value)
        {
            _dt.Rows.Add(key, value);
        }

        /// <summary>
        /// 全部支付方式，key 为收款记录 paytype 的值
        /// </summary>
        public void ALLGetPaytype()
        {
            string[] names = { "现金", "刷卡", "微信", "支付宝", "VIP卡", "银行转账", "信用卡", "优惠卷", "会员扫码", "微信转账", "支付宝转账", "京东", "淘宝", "天猫" };
            for (int i = 0; i < names.Length; i++)
                Add(i.ToString(), names[i]);
        }
    }
}
