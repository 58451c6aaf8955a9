namespace DorvaTixCommon.Util
{
    public partial class MyDataTable
    {
        /// <summary>
        /// 收款单可选的支付方式（优惠卷、会员扫码各有收款界面，不在此列），key 为 paytype 的值
        /// </summary>
        public void GetPaytype()
        {
            ALLGetPaytype();
            for (int i = _dt.Rows.Count - 1; i >= 0; i--)
            {
                string value = _dt.Rows[i]["value"].ToString();
                if (value == "优惠卷" || value == "会员扫码")
                    _dt.Rows.RemoveAt(i);
            }
        }
    }
}
